/*
 * Maps the image-show lookup, whose ID is the principal key that shop-finish rows reference
 * through ShopImgMethodId.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    internal class BrilaVik_MiniappsTemplate_RPT_ShopImgShowTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_ShopImgShowTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_ShopImgShowTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_ShopImgShowTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_ShopImgShowTable");
            // No ValueGeneratedNever here, so conventions decide key generation from the ID type.
            builder.HasKey(e => e.ID);
            
            // Properties
            builder.Property(e => e.ID);
            // Holds at most 8 non-Unicode characters.
            builder.Property(e => e.ShowMethod).HasMaxLength(8).IsUnicode(false);
        }
    }
}
