/*
 * Maps the image entity to its table with an application-assigned ID, a 128-character non-Unicode
 * ImageUrl and a many-to-one link to the content-list entity through ContentListId.
 */
using System;
using Microsoft.EntityFrameworkCore;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_SP_ImageTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SP_ImageTable>
    {
        public BrilaVik_MiniappsTemplate_SP_ImageTableMap()
        {

        }

        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<BrilaVik_MiniappsTemplate_SP_ImageTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SP_ImageTable");
            builder.HasKey(e => e.ID);

            builder.Property(e => e.ID)
                .ValueGeneratedNever();

            // The 128-character limit is a column size in the schema, and this map does not
            // shorten a longer URL.
            builder.Property(e => e.ImageUrl)
                .HasMaxLength(128)
                .IsUnicode(false);

            builder.Property(e => e.Sort);

            builder.Property(e => e.ContentListId);

            // Several images may share one ContentListId, and this map gives Sort no ordering; it
            // is stored as a plain column.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_SP_ContentListTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_SP_ImageTableSet)
                .HasForeignKey(d => d.ContentListId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SP_ImageTable_BrilaVik_MiniappsTemplate_SP_ContentListTable");
        }
    }
}
