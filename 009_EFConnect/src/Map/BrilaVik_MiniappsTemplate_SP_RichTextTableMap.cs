/*
 * Maps the rich-text entity to its table with an application-assigned ID, a 256-character
 * non-Unicode TextContent column and a many-to-one link to the content-list entity through
 * ContentListId.
 */
using System;
using Microsoft.EntityFrameworkCore;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_SP_RichTextTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SP_RichTextTable>
    {
        public BrilaVik_MiniappsTemplate_SP_RichTextTableMap()
        {

        }

        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<BrilaVik_MiniappsTemplate_SP_RichTextTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SP_RichTextTable");
            builder.HasKey(e => e.ID);

            builder.Property(e => e.ID)
                .ValueGeneratedNever();

            // Content longer than 256 characters does not fit this column, and this map does not
            // trim it.
            builder.Property(e => e.TextContent)
                .HasMaxLength(256)
                .IsUnicode(false);

            builder.Property(e => e.Sort);

            builder.Property(e => e.ContentListId);

            // The explicit constraint name replaces EF Core's generated foreign key name in the
            // schema.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_SP_ContentListTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_SP_RichTextTableSet)
                .HasForeignKey(d => d.ContentListId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SP_RichTextTable_BrilaVik_MiniappsTemplate_SP_ContentListTable");
        }
    }
}
