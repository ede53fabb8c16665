/*
 * Maps the map-link entity to its table with an application-assigned ID and two many-to-one links:
 * MapId points at the common map info entity and ContentListId points at the content-list entity.
 * Each row joins one map record to one content list, and Sort is stored as a plain column.
 */
using System;
using Microsoft.EntityFrameworkCore;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_SP_MapTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SP_MapTable>
    {
        public BrilaVik_MiniappsTemplate_SP_MapTableMap()
        {

        }

        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<BrilaVik_MiniappsTemplate_SP_MapTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SP_MapTable");
            builder.HasKey(e => e.ID);

            builder.Property(e => e.ID)
                .ValueGeneratedNever();

            builder.Property(e => e.MapId);

            builder.Property(e => e.Sort);

            builder.Property(e => e.ContentListId);

            // Each relationship gets its own explicit constraint name, so the two foreign keys on
            // this table stay distinct in the schema.
            builder.HasOne(d => d.BrilaVik_CommonMapInfo)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_SP_MapTableSet)
                .HasForeignKey(d => d.MapId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SP_MapTable_BrilaVik_CommonMapInfo");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_SP_ContentListTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_SP_MapTableSet)
                .HasForeignKey(d => d.ContentListId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SP_MapTable_BrilaVik_MiniappsTemplate_SP_ContentListTable");

        }
    }
}
