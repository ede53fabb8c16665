/*
 * Maps menu classes to their table with EF Core. It sets application-assigned IDs, a class name of
 * at most 16 non-Unicode characters, a sort value, a row-version token and a foreign key from
 * AppsTemplateId to the owning template. Menu list entries refer to these classes by
 * GardenClassId.
 */
using System;
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_RPT_MenuClassTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_MenuClassTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_MenuClassTableMap()
        {

        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_MenuClassTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_MenuClassTable");



            builder.HasKey(e => e.ID);

			// IDs are never generated here, so the caller chooses them; reusing an existing ID
			// makes the insert fail on the primary key.
			builder.Property(e => e.ID).ValueGeneratedNever();

            builder.Property(e => e.ClassName)
                .HasMaxLength(16)
                .IsUnicode(false);
builder.Property(e => e.Sort);
			
            builder.Property(e => e.Appid)
                .HasMaxLength(32)
                .IsUnicode(false);
            builder.Property(e => e.RowVersion)
                .IsRowVersion();

builder.Property(e => e.AppsTemplateId);
			
builder.Property(e => e.IsDelete);
			
            // Adds this class to the template's menu class collection, matching on AppsTemplateId.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_MenuClassTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_MenuClassTable_BrilaVik_MiniappsTemplateTable");
        }
    }
}
