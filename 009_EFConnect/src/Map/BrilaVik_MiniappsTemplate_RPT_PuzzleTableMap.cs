/*
 * Maps the puzzle entity to its table for EF Core. It sets a caller-assigned key, a capped
 * non-Unicode name, three price columns, a row-version token, and a many-to-one link to the
 * template table through AppsTemplateId.
 */
namespace EF.Connect.Map
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using EF.Connect.Models;

    internal class BrilaVik_MiniappsTemplate_RPT_PuzzleTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_PuzzleTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_PuzzleTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_PuzzleTable> builder)
        {
            // Table & Column Mappings
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_PuzzleTable");
            builder.HasKey(e => e.ID);
            // EF does not generate ID, so code that inserts a puzzle must assign a key that no
            // other row uses.
            builder.Property(e => e.ID).ValueGeneratedNever();
            builder.Property(e => e.PuzzleName).HasMaxLength(32).IsUnicode(false);
            // No precision or column type is set for the three price properties, so provider
            // defaults apply to them.
            builder.Property(e => e.PuzzlePrice);
            builder.Property(e => e.UnitPrice);
            builder.Property(e => e.OriginalPrice);
            builder.Property(e => e.PublishTime);
            builder.Property(e => e.State);
            builder.Property(e => e.Appid).HasMaxLength(32).IsUnicode(false);
            builder.Property(e => e.AppsTemplateId);
            // The database updates this token on each write, and a stale update or delete makes
            // SaveChanges throw DbUpdateConcurrencyException.
            builder.Property(e => e.RowVersion).IsRowVersion();
            builder.Property(e => e.IsDelete);

            // Relationships
            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(e => e.BrilaVik_MiniappsTemplate_RPT_PuzzleTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_PuzzleTable_BrilaVik_MiniappsTemplateTable");
        }
    }
}
