/*
 * Configures the form-header entity's table, Guid key and column length limits; the link from
 * content rows to headers is declared in the content map, so nothing here sets it up.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    /// <summary>
    /// The 16- and 128-character limits below apply to the non-Unicode Name and FromHeader columns.
    /// </summary>
    internal class BrilaVik_MiniappsTemplate_SP_FormHeaderTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SP_FormHeaderTable>
    {
        public BrilaVik_MiniappsTemplate_SP_FormHeaderTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_SP_FormHeaderTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SP_FormHeaderTable");

            builder.HasKey(e => e.ID);

            // EF will not create ID values here, so code must assign each new header's ID before
            // saving.
            builder.Property(e => e.ID).ValueGeneratedNever();

            builder.Property(e => e.Name)
                .HasMaxLength(16)
                .IsUnicode(false);

            builder.Property(e => e.FromHeader)
                .HasMaxLength(128)
                .IsUnicode(false);

            builder.Property(e => e.AppsTemplateId);

            builder.Property(e => e.IsStart);

            builder.Property(e => e.CreateTime);
        }
    }
}
