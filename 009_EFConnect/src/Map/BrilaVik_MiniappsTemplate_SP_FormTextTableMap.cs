/*
 * Maps the text-field entity to its table with an application-assigned ID, a 32-character
 * non-Unicode Text column and a many-to-one link to the form entity through FormId.
 */
using System;
using Microsoft.EntityFrameworkCore;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_SP_FormTextTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SP_FormTextTable>
    {
        public BrilaVik_MiniappsTemplate_SP_FormTextTableMap()
        {

        }

        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<BrilaVik_MiniappsTemplate_SP_FormTextTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SP_FormTextTable");
            builder.HasKey(e => e.ID);

            // No value is generated on insert, so callers must set ID on every new row.
            builder.Property(e => e.ID)
                .ValueGeneratedNever();

            builder.Property(e => e.Text)
                .HasMaxLength(32)
                .IsUnicode(false);

            // Name has no length or Unicode setting, so its column type follows EF Core
            // conventions for its CLR type.
            builder.Property(e => e.Name);

            builder.Property(e => e.Sort);

            builder.Property(e => e.FormId);


            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_SP_FormTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_SP_FormTextTableSet)
                .HasForeignKey(d => d.FormId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SP_FormTextTable_BrilaVik_MiniappsTemplate_SP_FormTable");
        }
    }
}
