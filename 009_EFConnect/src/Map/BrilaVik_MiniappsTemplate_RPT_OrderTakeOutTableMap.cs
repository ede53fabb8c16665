/*
 * Maps the take-out order entity to its table for EF Core. It sets string column lengths, a key
 * the caller must supply, and a row-version concurrency token. It also sets up six many-to-one
 * links to lookup and parent tables. EF Core calls Configure once while building the model. Each
 * HasOne/WithMany pair also defines the inverse collection on the other entity, so that entity's
 * class must expose the named collection property.
 */
namespace EF.Connect.Map
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using EF.Connect.Models;

    internal class BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable> builder)
        {
            // Table & Column Mappings
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable");
            builder.HasKey(e => e.ID);
            // With ValueGeneratedNever, EF never expects the database to produce ID. Code that
            // inserts an order must assign ID itself; otherwise the property's default value is
            // sent as the key.
            builder.Property(e => e.ID).ValueGeneratedNever();
            builder.Property(e => e.MemberId);
            // The string columns in this mapping are non-Unicode with fixed caps: 32 for OrderId,
            // Consignee and Appid, 16 for ConigneePhone, and 256 for Remark.
            builder.Property(e => e.OrderId).HasMaxLength(32).IsUnicode(false);
            builder.Property(e => e.OrderType);
            builder.Property(e => e.GardenCount);
            builder.Property(e => e.Account);
            builder.Property(e => e.OfficialAccount);
            builder.Property(e => e.PayMethod);
            builder.Property(e => e.ShippingMapId);
            builder.Property(e => e.ShippingMethod);
            builder.Property(e => e.Consignee).HasMaxLength(32).IsUnicode(false);
            builder.Property(e => e.ConigneePhone).HasMaxLength(16).IsUnicode(false);
            builder.Property(e => e.Remark).HasMaxLength(256).IsUnicode(false);
            builder.Property(e => e.CreateTime);
            builder.Property(e => e.OrderState);
            builder.Property(e => e.Appid).HasMaxLength(32).IsUnicode(false);
            builder.Property(e => e.AppsTemplateId);
            // IsRowVersion makes this a database-generated concurrency token. When an update or
            // delete finds that the stored version no longer matches the loaded one, SaveChanges
            // throws DbUpdateConcurrencyException instead of overwriting the row.
            builder.Property(e => e.RowVersion).IsRowVersion();
            builder.Property(e => e.IsDelete);

            // Relationships
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_OrderTypeTable)
                .WithMany(e => e.BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet)
                .HasForeignKey(d => d.OrderType)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable_BrilaVik_MiniappsTemplate_RPT_OrderTypeTable");

            // Each relationship pairs a scalar column mapped above with a navigation property.
            // Here PayMethod holds the key of the pay-method lookup row, and HasConstraintName
            // fixes the database name of that foreign key.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_OrderPayMenthodTable)
                .WithMany(e => e.BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet)
                .HasForeignKey(d => d.PayMethod)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable_BrilaVik_MiniappsTemplate_RPT_OrderPayMenthodTable");

            // ShippingMapId links the order to a BrilaVik_CommonMapInfo row, which sees its orders
            // through its own collection.
            builder.HasOne(d => d.BrilaVik_CommonMapInfo)
                .WithMany(e => e.BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet)
                .HasForeignKey(d => d.ShippingMapId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable_BrilaVik_CommonMapInfo");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTable)
                .WithMany(e => e.BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet)
                .HasForeignKey(d => d.ShippingMethod)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable_BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTable");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_OrderStateTable)
                .WithMany(e => e.BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet)
                .HasForeignKey(d => d.OrderState)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable_BrilaVik_MiniappsTemplate_RPT_OrderStateTable");

            // AppsTemplateId ties each order to its template row; the puzzle mapping uses the same
            // column name for its own link to that table.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(e => e.BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable_BrilaVik_MiniappsTemplateTable");
        }
    }
}
