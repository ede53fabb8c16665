/*
 * Maps order group rows onto their table with a caller-set key, plain columns for the order
 * details, capped non-Unicode strings, and a row-version token. Four many-to-one links join
 * OrderType, PayMethod, OrderState and AppsTemplateId to the order type, pay method, order state
 * and template tables. Any non-null value in those four columns must therefore match an existing
 * parent key. Configure only shapes the EF Core model when it is applied.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_RPT_OrderGroupTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_OrderGroupTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_OrderGroupTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_OrderGroupTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_OrderGroupTable");
            builder.HasKey(e => e.ID);

            // The key is never generated, so set ID before adding the entity.
            builder.Property(e => e.ID).ValueGeneratedNever();

            // A bare Property call like this one keeps the column name and type that EF
            // conventions give the property.
            builder.Property(e => e.MemberId);

            builder.Property(e => e.OrderId).HasMaxLength(32).IsUnicode(false);

            builder.Property(e => e.OrderType);

            builder.Property(e => e.GardenCount);

            builder.Property(e => e.Account);

            builder.Property(e => e.OfficialAccount);

            builder.Property(e => e.PayMethod);

            builder.Property(e => e.GoodsCode).HasMaxLength(64).IsUnicode(false);

            builder.Property(e => e.MassNumber).HasMaxLength(8).IsUnicode(false);

            builder.Property(e => e.Remark).HasMaxLength(256).IsUnicode(false);

            builder.Property(e => e.CreateTime);

            builder.Property(e => e.OrderState);

            builder.Property(e => e.Appid).HasMaxLength(32).IsUnicode(false);

            builder.Property(e => e.AppsTemplateId);

            // An update or delete carrying a stale RowVersion matches no row, and SaveChanges then
            // throws DbUpdateConcurrencyException.
            builder.Property(e => e.RowVersion).IsRowVersion();

            builder.Property(e => e.IsDelete);

            // For example, a group with OrderType 3 joins the order type row whose key is 3, and
            // the named constraint becomes the foreign key in the database.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_OrderTypeTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_OrderGroupTableSet)
                .HasForeignKey(d => d.OrderType)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_OrderGroupTable_BrilaVik_MiniappsTemplate_RPT_OrderTypeTable");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_OrderPayMenthodTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_OrderGroupTableSet)
                .HasForeignKey(d => d.PayMethod)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_OrderGroupTable_BrilaVik_MiniappsTemplate_RPT_OrderPayMenthodTable");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_OrderStateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_OrderGroupTableSet)
                .HasForeignKey(d => d.OrderState)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_OrderGroupTable_BrilaVik_MiniappsTemplate_RPT_OrderStateTable");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_OrderGroupTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_OrderGroupTable_BrilaVik_MiniappsTemplateTable");
        }      
    }
}
