/*
 * Maps the shop-finish entity to its table: a caller-assigned key, length-capped non-Unicode
 * strings, a row-version token, and two foreign keys, ShopImgMethodId to the image-show lookup and
 * AppsTemplateId to the template table. EF Core runs Configure while building the model once this
 * configuration is applied to a ModelBuilder.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    internal class BrilaVik_MiniappsTemplate_RPT_ShopFinishTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_ShopFinishTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_ShopFinishTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_ShopFinishTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_ShopFinishTable");
            // ID is marked ValueGeneratedNever just below, so each new row must have its ID set
            // before SaveChanges; the database will not produce one.
            builder.HasKey(e => e.ID);
            
            // Properties
            builder.Property(e => e.ID).ValueGeneratedNever();
            // IsUnicode(false) maps to a non-Unicode column (varchar on SQL Server), and
            // HasMaxLength(128) caps the stored URL at 128 characters.
            builder.Property(e => e.CarouselUrl).HasMaxLength(128).IsUnicode(false);
            builder.Property(e => e.FunctionEntrance).HasMaxLength(64).IsUnicode(false);
            builder.Property(e => e.ShopImgMethodId);
            // IsRowVersion makes this a concurrency token the database renews on each insert and
            // update; a save whose loaded value no longer matches throws
            // DbUpdateConcurrencyException.
            builder.Property(e => e.RowVersion).IsRowVersion();
            builder.Property(e => e.Appid).HasMaxLength(32).IsUnicode(false);
            builder.Property(e => e.AppsTemplateId);
            builder.Property(e => e.IsDelete);
            
            // Relationships
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_ShopImgShowTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_ShopFinishTableSet)
                .HasForeignKey(d => d.ShopImgMethodId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_ShopFinishTable_BrilaVik_MiniappsTemplate_RPT_ShopImgShowTable");
            
            // A second, independent link: AppsTemplateId ties each row to a template, whose
            // ShopFinishTableSet collects these rows.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_ShopFinishTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_ShopFinishTable_BrilaVik_MiniappsTemplateTable");
        }
    }
}
