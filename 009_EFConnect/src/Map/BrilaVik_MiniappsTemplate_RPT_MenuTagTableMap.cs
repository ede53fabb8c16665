/*
 * Maps tag rows onto their table with a caller-set key, two capped non-Unicode strings, a
 * row-version concurrency token, and many-to-one links to a template row and a menu list row.
 * Configure only shapes the EF Core model when it is applied.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_RPT_MenuTagTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_MenuTagTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_MenuTagTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_MenuTagTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_MenuTagTable");
            builder.HasKey(e => e.ID);

            // The key is never generated, so each new tag needs a distinct ID set by the caller.
            builder.Property(e => e.ID).ValueGeneratedNever();

            // A non-Unicode column that holds at most 16 characters, so a 20-character tag name is
            // too long for it.
            builder.Property(e => e.TagName).HasMaxLength(16).IsUnicode(false);

            builder.Property(e => e.Sort);

            builder.Property(e => e.Appid).HasMaxLength(32).IsUnicode(false);

            // On update or delete EF adds the loaded RowVersion to the WHERE clause; if another
            // save changed the row first, no row matches and SaveChanges throws
            // DbUpdateConcurrencyException.
            builder.Property(e => e.RowVersion).IsRowVersion();

            builder.Property(e => e.AppsTemplateId);

            builder.Property(e => e.MenuListId);

            builder.Property(e => e.IsDelete);

            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_MenuTagTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_MenuTagTable_BrilaVik_MiniappsTemplateTable");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_MenuListTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_MenuTagTableSet)
                .HasForeignKey(d => d.MenuListId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_MenuTagTable_BrilaVik_MiniappsTemplate_RPT_MenuListTable");
        }      
    }
}
