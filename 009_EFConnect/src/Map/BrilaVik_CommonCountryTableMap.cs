/*
 * Configures the top-level country table that provinces reference by CountryId. It declares no
 * relationships of its own.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_CommonCountryTableMap : IEntityTypeConfiguration<BrilaVik_CommonCountryTable>
    {
        public BrilaVik_CommonCountryTableMap() { }
        public void Configure(EntityTypeBuilder<BrilaVik_CommonCountryTable> builder)
		{
			builder.ToTable("BrilaVik_CommonCountryTable");

			builder.HasKey(e => e.ID);

			builder.Property(e => e.ID);

			// Length limits differ by column: 16 for CountryName, 32 for CountryEnName and 8 for
			// CountryEnShort, all non-Unicode.
			builder.Property(e => e.CountryName)
				.HasMaxLength(16)
				.IsUnicode(false);

			builder.Property(e => e.CountryEnName)
				.HasMaxLength(32)
				.IsUnicode(false);

			builder.Property(e => e.CountryEnShort)
				.HasMaxLength(8)
				.IsUnicode(false);
		}
	}
}
