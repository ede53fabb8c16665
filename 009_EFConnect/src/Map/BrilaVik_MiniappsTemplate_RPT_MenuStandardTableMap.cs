/*
 * Maps menu standards to their table with EF Core. It sets application-assigned IDs, a name of at
 * most 16 non-Unicode characters, a count and a sort value, a row-version token and a foreign key
 * from AppsTemplateId to the owning template. Menu list entries refer to these rows through
 * GargenStandard.
 */
using System;
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_RPT_MenuStandardTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_MenuStandardTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_MenuStandardTableMap()
        {

        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_MenuStandardTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_MenuStandardTable");



            builder.HasKey(e => e.ID);

			builder.Property(e => e.ID).ValueGeneratedNever();

            builder.Property(e => e.StandardName)
                .HasMaxLength(16)
                .IsUnicode(false);
builder.Property(e => e.StandardCount);
			
builder.Property(e => e.Sort);
			
            // The row version lets EF Core detect that another update reached the row first; the
            // save then fails instead of overwriting it.
            builder.Property(e => e.RowVersion)
                .IsRowVersion();

            builder.Property(e => e.Appid)
                .HasMaxLength(32)
                .IsUnicode(false);
builder.Property(e => e.AppsTemplateId);
			
builder.Property(e => e.IsDelete);
			
            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_MenuStandardTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_MenuStandardTable_BrilaVik_MiniappsTemplateTable");
        }
    }
}
