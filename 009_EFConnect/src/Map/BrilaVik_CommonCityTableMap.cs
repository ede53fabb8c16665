/*
 * Configures the city table, which sits below provinces and above towns in the location chain;
 * each city points to its province through ProvinceId.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_CommonCityTableMap : IEntityTypeConfiguration<BrilaVik_CommonCityTable>
    {
        public BrilaVik_CommonCityTableMap() { }
        public void Configure(EntityTypeBuilder<BrilaVik_CommonCityTable> builder)
		{
			builder.ToTable("BrilaVik_CommonCityTable");

			builder.HasKey(e => e.ID);

			// The key has no ValueGeneratedNever, so the convention for its type decides
			// generation.
			builder.Property(e => e.ID);

			builder.Property(e => e.CityName)
				.HasMaxLength(16)
				.IsUnicode(false);

			builder.Property(e => e.ProvinceId);

			// One province has many cities through BrilaVik_CommonCityTableSet, joined on
			// ProvinceId.
			builder.HasOne(d => d.BrilaVik_CommonProvinceTable)
				.WithMany(p => p.BrilaVik_CommonCityTableSet)
				.HasForeignKey(d => d.ProvinceId)
				.HasConstraintName("FK_BrilaVik_CommonCityTable_BrilaVik_CommonProvinceTable");
		}
	}
}
