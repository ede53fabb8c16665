/*
 * Maps link rows, each tying one sub-order form row to one menu list row, onto their table with a
 * caller-set key and two named foreign keys. Configure only shapes the EF Core model when it is
 * applied and reads or writes no data.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTable");
            builder.HasKey(e => e.ID);

            // Neither EF nor the database makes the key, so set ID before adding; two new rows
            // with the same ID clash on the key.
            builder.Property(e => e.ID).ValueGeneratedNever();

            builder.Property(e => e.SubeOrderId);

            builder.Property(e => e.MenuListId);

            // Each link joins through the primary key of its parent, so a SubeOrderId of 7 points
            // at the sub-order form row whose ID is 7.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTableSet)
                .HasForeignKey(d => d.SubeOrderId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTable_BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTable");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_MenuListTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTableSet)
                .HasForeignKey(d => d.MenuListId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTable_BrilaVik_MiniappsTemplate_RPT_MenuListTable");
        }      
    }
}
