/*
 * Configures how EF Core maps the form-content entity to its table: a non-Unicode text column of
 * at most 256 characters and a link from each content row to one header row, whose collection is
 * the other end of the same relationship.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_MiniappsTemplate_SP_FormContentTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SP_FormContentTable>
    {
        public BrilaVik_MiniappsTemplate_SP_FormContentTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_SP_FormContentTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SP_FormContentTable");

            builder.Property(e => e.ID);

            builder.Property(e => e.FormContent)
                .HasMaxLength(256)
                .IsUnicode(false);

            builder.Property(e => e.FormHeaderId);

            // FormHeaderId is a nullable Guid, so this link is optional and a content row may have
            // no header; the constraint name sets what migrations call the foreign key.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_SP_FormHeaderTable)
                .WithMany(e => e.BrilaVik_MiniappsTemplate_SP_FormContentTableSet)
                .HasForeignKey(d => d.FormHeaderId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SP_FormContentTable_BrilaVik_MiniappsTemplate_SP_FormHeaderTable");
        }
    }
}
