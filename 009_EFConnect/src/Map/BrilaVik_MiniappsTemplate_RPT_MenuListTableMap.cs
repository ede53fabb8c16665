/*
 * Maps menu list entries to their table with EF Core and ties each entry to three parents: a menu
 * class through GardenClassId, a menu standard through GargenStandard, and a template through
 * AppsTemplateId. The other scalar properties use default conventions, apart from the two
 * non-Unicode strings of at most 32 characters and the row-version token used for optimistic
 * concurrency. IDs are supplied by the application, not the database.
 */
using System;
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_RPT_MenuListTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_MenuListTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_MenuListTableMap()
        {

        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_MenuListTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_MenuListTable");



            builder.HasKey(e => e.ID);

			builder.Property(e => e.ID).ValueGeneratedNever();

            builder.Property(e => e.GardenName)
                .HasMaxLength(32)
                .IsUnicode(false);
builder.Property(e => e.GardenClassId);
			
// This property is the foreign key for the menu standard relationship below, so renaming it on the
// entity also changes that mapping.
builder.Property(e => e.GargenStandard);
			
builder.Property(e => e.Price);
			
builder.Property(e => e.Store);
			
builder.Property(e => e.IsLocal);
			
builder.Property(e => e.IsTakeOut);
			
builder.Property(e => e.State);
			
builder.Property(e => e.Sort);
			
            builder.Property(e => e.Appid)
                .HasMaxLength(32)
                .IsUnicode(false);
builder.Property(e => e.AppsTemplateId);
			
            builder.Property(e => e.RowVersion)
                .IsRowVersion();

builder.Property(e => e.IsDelete);
			
            // The three foreign keys are configured separately. Each pairs a navigation on this
            // entry with a collection on its parent, and the explicit constraint names keep them
            // distinct in migrations.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_MenuClassTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_MenuListTableSet)
                .HasForeignKey(d => d.GardenClassId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_MenuListTable_BrilaVik_MiniappsTemplate_RPT_MenuClassTable");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_MenuStandardTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_MenuListTableSet)
                .HasForeignKey(d => d.GargenStandard)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_MenuListTable_BrilaVik_MiniappsTemplate_RPT_MenuStandardTable");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_MenuListTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_MenuListTable_BrilaVik_MiniappsTemplateTable");
        }
    }
}
