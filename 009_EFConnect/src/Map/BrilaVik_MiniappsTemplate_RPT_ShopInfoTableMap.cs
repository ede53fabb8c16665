/*
 * Maps the shop-info entity: a caller-assigned key, capped non-Unicode text for names, URLs, days,
 * phone and announcement, a row-version token, and two foreign keys, MapId to the common map info
 * table and AppsTemplateId to the template table. Each principal exposes a ShopInfoTableSet
 * collection, so rows are reachable from either side.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    internal class BrilaVik_MiniappsTemplate_RPT_ShopInfoTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_ShopInfoTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_ShopInfoTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_ShopInfoTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_ShopInfoTable");
            // ID is set to ValueGeneratedNever below, so callers assign it before inserting.
            builder.HasKey(e => e.ID);
            
            // Properties
            builder.Property(e => e.ID).ValueGeneratedNever();
            // Non-Unicode (varchar on SQL Server) and capped at 32 characters.
            builder.Property(e => e.ShopName).HasMaxLength(32).IsUnicode(false);
            builder.Property(e => e.ShopLogoUrl).HasMaxLength(128).IsUnicode(false);
            builder.Property(e => e.ShopImgUrl).HasMaxLength(128).IsUnicode(false);
            builder.Property(e => e.MapId);
            builder.Property(e => e.BusinessDays).HasMaxLength(16).IsUnicode(false);
            // Begin and end times get no facets, so column type and nullability follow their CLR
            // types.
            builder.Property(e => e.BusinessBeginTime);
            builder.Property(e => e.BusinessEndTime);
            builder.Property(e => e.ServicePhone).HasMaxLength(16).IsUnicode(false);
            builder.Property(e => e.ShopAnnouncement).HasMaxLength(256).IsUnicode(false);
            builder.Property(e => e.IsAutoOrder);
            // Appid is a plain 32-character column and is not configured as a foreign key.
            builder.Property(e => e.Appid).HasMaxLength(32).IsUnicode(false);
            builder.Property(e => e.AppsTemplateId);
            // Concurrency token renewed by the database on each insert and update; stale updates
            // throw DbUpdateConcurrencyException.
            builder.Property(e => e.RowVersion).IsRowVersion();
            builder.Property(e => e.IsDelete);
            
            // Relationships
            builder.HasOne(d => d.BrilaVik_CommonMapInfo)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_ShopInfoTableSet)
                .HasForeignKey(d => d.MapId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_ShopInfoTable_BrilaVik_CommonMapInfo");
            
            // AppsTemplateId links the shop info to its template.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_ShopInfoTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_ShopInfoTable_BrilaVik_MiniappsTemplateTable");
        }
    }
}
