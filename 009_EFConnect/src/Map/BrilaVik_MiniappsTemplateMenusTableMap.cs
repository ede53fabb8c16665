/*
 * Configures template menu rows: an ID key, a short non-Unicode MenuName, ParentId and Sort stored
 * as plain columns, and a foreign key from TemplateTypeId to a template type row.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplateMenusTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplateMenusTable>
    {
        public BrilaVik_MiniappsTemplateMenusTableMap()
        {

        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplateMenusTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplateMenusTable");

            builder.HasKey(e => e.ID);

            builder.Property(e => e.ID);

            builder.Property(e => e.MenuName)
                .HasMaxLength(16)
                .IsUnicode(false);

            // ParentId is only a plain column here; no relationship is configured on it, so EF
            // enforces no link between menus.
            builder.Property(e => e.ParentId);

            builder.Property(e => e.Sort);

            builder.Property(e => e.TemplateTypeId);

            #region 外键
            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTypeTable)
               .WithMany(p => p.BrilaVik_MiniappsTemplateMenusTableSet)
               .HasForeignKey(d => d.TemplateTypeId)
               .HasConstraintName("FK_BrilaVik_MiniappsTemplateMenusTable_BrilaVik_MiniappsTemplateTypeTable");
            #endregion
        }
    }
}
