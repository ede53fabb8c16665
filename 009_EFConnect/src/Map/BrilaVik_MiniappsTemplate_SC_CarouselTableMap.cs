/*
 * Maps the carousel entity, which holds an image URL of at most 128 non-Unicode characters, to its
 * table. It ties each row to a template through AppsTemplateId, with the same key, RowVersion and
 * IsDelete layout as the sub-order mapping.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_MiniappsTemplate_SC_CarouselTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SC_CarouselTable>
    {
        public BrilaVik_MiniappsTemplate_SC_CarouselTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_SC_CarouselTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SC_CarouselTable");

            builder.HasKey(e => e.ID);

            builder.Property(e => e.ID).ValueGeneratedNever();

            builder.Property(e => e.ImageUrl)                
                .HasMaxLength(128)                
                .IsUnicode(false);

            builder.Property(e => e.Appid)                
                .HasMaxLength(32)                
                .IsUnicode(false);

            builder.Property(e => e.AppsTemplateId);

            // If another save has already changed RowVersion, this save fails with a concurrency
            // exception rather than overwriting that change.
            builder.Property(e => e.RowVersion)
                .IsRowVersion();

            builder.Property(e => e.IsDelete);

            // Each template lists its carousel items in the inverse collection. Migrations give
            // the foreign key this constraint name.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_SC_CarouselTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SC_CarouselTable_BrilaVik_MiniappsTemplateTable");
        }
    }
}
