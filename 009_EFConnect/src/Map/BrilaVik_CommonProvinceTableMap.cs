/*
 * Configures the province table, the level between country and city. Each province points to its
 * country through CountryId, and cities point back to it.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_CommonProvinceTableMap : IEntityTypeConfiguration<BrilaVik_CommonProvinceTable>
    {
        public BrilaVik_CommonProvinceTableMap() { }
        public void Configure(EntityTypeBuilder<BrilaVik_CommonProvinceTable> builder)
		{
			builder.ToTable("BrilaVik_CommonProvinceTable");

			builder.HasKey(e => e.ID);

			builder.Property(e => e.ID);

			builder.Property(e => e.ProvinceName)
				.HasMaxLength(16)
				.IsUnicode(false);

			// The CountryId column is configured by convention only; the relationship below uses
			// it as the foreign key.
			builder.Property(e => e.CountryId);

			// One country has many provinces, collected in BrilaVik_CommonProvinceTableSet.
			builder.HasOne(d => d.BrilaVik_CommonCountryTable)
				.WithMany(p => p.BrilaVik_CommonProvinceTableSet)
				.HasForeignKey(d => d.CountryId)
				.HasConstraintName("FK_BrilaVik_CommonProvinceTable_BrilaVik_CommonCountryTable");
		}
	}
}
