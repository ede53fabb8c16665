/*
 * Maps the takeout settings entity: a caller-assigned key, flags, business days, delivery fields,
 * an Appid string, a row-version token and two foreign keys. DeliveryMethod points to the
 * delivery-method lookup and AppsTemplateId to the template table, and each principal lists these
 * rows in its ShopTakeoutTableSet.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    internal class BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTable");
            // ID is set to ValueGeneratedNever below, so callers assign it before inserting.
            builder.HasKey(e => e.ID);
            
            // Properties
            builder.Property(e => e.ID).ValueGeneratedNever();
            builder.Property(e => e.IsOpen);
            builder.Property(e => e.isBusinessFit);
            builder.Property(e => e.BusinessDays).HasMaxLength(16).IsUnicode(false);
            // DeliveryArea, DeliveryAmount and ShippingPrice get no facets, so their column types
            // follow the CLR properties and conventions.
            builder.Property(e => e.DeliveryArea);
            // DeliveryMethod also serves as the foreign key to the delivery-method table
            // configured below.
            builder.Property(e => e.DeliveryMethod);
            builder.Property(e => e.DeliveryAmount);
            builder.Property(e => e.ShippingPrice);
            builder.Property(e => e.Appid).HasMaxLength(32).IsUnicode(false);
            builder.Property(e => e.AppsTemplateId);
            // Concurrency token renewed by the database on each write; a mismatched update throws
            // DbUpdateConcurrencyException.
            builder.Property(e => e.RowVersion).IsRowVersion();
            builder.Property(e => e.IsDelete);
            
            // Relationships
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTableSet)
                .HasForeignKey(d => d.DeliveryMethod)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTable_BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTable");
            
            // AppsTemplateId links each takeout row to its template.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTable_BrilaVik_MiniappsTemplateTable");
        }
    }
}
