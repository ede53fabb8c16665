/*
 * Configures a standalone table of addresses with PointX and PointY values and a caller-assigned
 * ID; it has no relationships.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_CommonMapInfoMap : IEntityTypeConfiguration<BrilaVik_CommonMapInfo>
    {
        public BrilaVik_CommonMapInfoMap() { }
        public void Configure(EntityTypeBuilder<BrilaVik_CommonMapInfo> builder)
		{
			builder.ToTable("BrilaVik_CommonMapInfo");

			builder.HasKey(e => e.ID);

			// ID must be set by the caller before saving.
			builder.Property(e => e.ID)
				.ValueGeneratedNever();

			// Address is limited to 64 non-Unicode characters.
			builder.Property(e => e.Address)
				.HasMaxLength(64)
				.IsUnicode(false);

			builder.Property(e => e.PointX);

			builder.Property(e => e.PointY);
		}
	}
}
