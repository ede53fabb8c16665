/*
 * Maps the scan-order settings entity: a caller-assigned key, an IsOpen flag, an Appid string, a
 * row-version token, a delete flag, and one foreign key from AppsTemplateId to the template table.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    internal class BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTable");
            // ID is marked ValueGeneratedNever below, so each new row needs its ID assigned before
            // SaveChanges.
            builder.HasKey(e => e.ID);
            
            // Properties
            builder.Property(e => e.ID).ValueGeneratedNever();
            builder.Property(e => e.IsOpen);
            builder.Property(e => e.Appid).HasMaxLength(32).IsUnicode(false);
            // AppsTemplateId is the only foreign key here; the template's ShopScanOrderTableSet
            // collects these rows.
            builder.Property(e => e.AppsTemplateId);
            // The database renews this on every insert and update, and a stale value makes
            // SaveChanges throw.
            builder.Property(e => e.RowVersion).IsRowVersion();
            builder.Property(e => e.IsDelete);
            
            // Relationships
            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTable_BrilaVik_MiniappsTemplateTable");
        }
    }
}
