/*
 * Maps the phone entity to its table with an application-assigned ID, a 16-character non-Unicode
 * Phone column and a many-to-one link to the content-list entity through ContentListId.
 */
using System;
using Microsoft.EntityFrameworkCore;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_SP_PhoneTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SP_PhoneTable>
    {
        public BrilaVik_MiniappsTemplate_SP_PhoneTableMap()
        {

        }

        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<BrilaVik_MiniappsTemplate_SP_PhoneTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SP_PhoneTable");
            builder.HasKey(e => e.ID);

            builder.Property(e => e.ID)
                .ValueGeneratedNever();

            // A value of 17 or more characters does not fit the 16-character column, and nothing
            // in this map trims it first.
            builder.Property(e => e.Phone)
                .HasMaxLength(16)
                .IsUnicode(false);

            // Name keeps the conventional mapping for its CLR type, with no length cap.
            builder.Property(e => e.Name);

            builder.Property(e => e.Sort);

            builder.Property(e => e.ContentListId);

            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_SP_ContentListTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_SP_PhoneTableSet)
                .HasForeignKey(d => d.ContentListId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SP_PhoneTable_BrilaVik_MiniappsTemplate_SP_ContentListTable");
        }
    }
}
