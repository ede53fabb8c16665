/*
 * Configures the town table, the lowest level of the location chain, where each town points to its
 * city through CityId.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_CommonTownTableMap : IEntityTypeConfiguration<BrilaVik_CommonTownTable>
    {
        public BrilaVik_CommonTownTableMap() { }
        public void Configure(EntityTypeBuilder<BrilaVik_CommonTownTable> builder)
		{
			builder.ToTable("BrilaVik_CommonTownTable");

			builder.HasKey(e => e.ID);

			builder.Property(e => e.ID);

			builder.Property(e => e.TownName)
				.HasMaxLength(16)
				.IsUnicode(false);

			// CityId holds the city's ID and carries the foreign key below.
			builder.Property(e => e.CityId);

			// One city has many towns in BrilaVik_CommonTownTableSet, with an explicitly named
			// constraint.
			builder.HasOne(d => d.BrilaVik_CommonCityTable)
				.WithMany(p => p.BrilaVik_CommonTownTableSet)
				.HasForeignKey(d => d.CityId)
				.HasConstraintName("FK_BrilaVik_CommonTownTable_BrilaVik_CommonCityTable");
		}
	}
}
