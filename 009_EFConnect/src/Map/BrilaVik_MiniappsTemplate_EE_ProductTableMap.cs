/*
 * Tells EF Core how the product-table entity is stored, in the same pattern as the main-table map.
 * It sets a caller-supplied ID key, capped non-Unicode text columns, a row-version token and a
 * many-to-one link to the template table.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_EE_ProductTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_EE_ProductTable>
    {
        public BrilaVik_MiniappsTemplate_EE_ProductTableMap()
        {

        }

        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<BrilaVik_MiniappsTemplate_EE_ProductTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_EE_ProductTable");

            builder.HasKey(e => e.ID);

            builder.Property(e => e.ID)
                .ValueGeneratedNever();

            builder.Property(e => e.Title)
                .HasMaxLength(32)
                .IsUnicode(false);

            builder.Property(e => e.ImageUrl)
                .HasMaxLength(128)
                .IsUnicode(false);

            builder.Property(e => e.ProductContent)
                .HasMaxLength(128)
                .IsUnicode(false);

            builder.Property(e => e.Appid)
                .HasMaxLength(32)
                .IsUnicode(false);

            builder.Property(e => e.AppsTemplateId);

            // IsRowVersion makes EF add the loaded value to each UPDATE and DELETE condition. If
            // another save changed the row first, no row matches and EF throws
            // DbUpdateConcurrencyException instead of overwriting.
            builder.Property(e => e.RowVersion)
                .IsRowVersion();

            builder.Property(e => e.IsDelete);

            // Each product row points to one template row via AppsTemplateId, and that template's
            // BrilaVik_MiniappsTemplate_EE_ProductTableSet collects them. The constraint name is
            // used in the generated schema.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_EE_ProductTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_EE_ProductTable_BrilaVik_MiniappsTemplateTable");
        }
    }
}
