/*
 * Maps the form entity to its table with an application-assigned ID and makes it a child of the
 * content-list entity through ContentListId. The radio and text maps in turn point their FormId at
 * this entity.
 */
using System;
using Microsoft.EntityFrameworkCore;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_SP_FormTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SP_FormTable>
    {
        public BrilaVik_MiniappsTemplate_SP_FormTableMap()
        {

        }

        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<BrilaVik_MiniappsTemplate_SP_FormTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SP_FormTable");
            builder.HasKey(e => e.ID);

            builder.Property(e => e.ID)
                .ValueGeneratedNever();

            builder.Property(e => e.Sort);

            builder.Property(e => e.ContentListId);

            // This map gives FormId no relationship, so it is a plain column here, unlike the
            // FormId keys on the radio and text tables.
            builder.Property(e => e.FormId);

            builder.Property(e => e.ModuleId);

            builder.Property(e => e.ModuleType);

            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_SP_ContentListTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_SP_FormTableSet)
                .HasForeignKey(d => d.ContentListId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SP_FormTable_BrilaVik_MiniappsTemplate_SP_ContentListTable");

        }
    }
}
