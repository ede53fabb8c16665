/*
 * Maps local order rows onto their table with the same shape as the order group mapping: a
 * caller-set key, capped non-Unicode strings, a row-version token, and links to the order type,
 * pay method, order state and template rows. It has a DeskId column where the group mapping has
 * GoodsCode and MassNumber. Configure only shapes the EF Core model when it is applied.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_RPT_OrderLocalTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_OrderLocalTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_OrderLocalTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_OrderLocalTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_OrderLocalTable");
            builder.HasKey(e => e.ID);

            // Neither EF nor the database makes the ID, so adding two new rows with the same ID
            // fails on the key.
            builder.Property(e => e.ID).ValueGeneratedNever();

            builder.Property(e => e.MemberId);

            builder.Property(e => e.OrderId).HasMaxLength(32).IsUnicode(false);

            builder.Property(e => e.OrderType);

            builder.Property(e => e.GardenCount);

            builder.Property(e => e.Account);

            builder.Property(e => e.OfficialAccount);

            builder.Property(e => e.PayMethod);

            // This mapping sets no relationship for DeskId.
            builder.Property(e => e.DeskId);

            // A non-Unicode column that holds at most 256 characters.
            builder.Property(e => e.Remark).HasMaxLength(256).IsUnicode(false);

            builder.Property(e => e.CreateTime);

            builder.Property(e => e.OrderState);

            builder.Property(e => e.Appid).HasMaxLength(32).IsUnicode(false);

            builder.Property(e => e.AppsTemplateId);

            // A stale RowVersion on update or delete matches no row, and SaveChanges then throws
            // DbUpdateConcurrencyException.
            builder.Property(e => e.RowVersion).IsRowVersion();

            builder.Property(e => e.IsDelete);

            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_OrderTypeTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_OrderLocalTableSet)
                .HasForeignKey(d => d.OrderType)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_OrderLocalTable_BrilaVik_MiniappsTemplate_RPT_OrderTypeTable");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_OrderPayMenthodTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_OrderLocalTableSet)
                .HasForeignKey(d => d.PayMethod)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_OrderLocalTable_BrilaVik_MiniappsTemplate_RPT_OrderPayMenthodTable");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_OrderStateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_OrderLocalTableSet)
                .HasForeignKey(d => d.OrderState)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_OrderLocalTable_BrilaVik_MiniappsTemplate_RPT_OrderStateTable");

            // AppsTemplateId ties each local order to a template row, and the collection on that
            // row lets code go from a template to its local orders.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_OrderLocalTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_OrderLocalTable_BrilaVik_MiniappsTemplateTable");
        }      
    }
}
