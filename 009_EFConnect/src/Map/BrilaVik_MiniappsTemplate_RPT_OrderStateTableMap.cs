/*
 * Maps the order-state lookup entity to its table for EF Core, keyed on ID, with a short
 * non-Unicode name column that take-out orders refer to through their OrderState foreign key.
 */
namespace EF.Connect.Map
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using EF.Connect.Models;

    internal class BrilaVik_MiniappsTemplate_RPT_OrderStateTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_OrderStateTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_OrderStateTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_OrderStateTable> builder)
        {
            // Table & Column Mappings
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_OrderStateTable");
            builder.HasKey(e => e.ID);
            builder.Property(e => e.ID);
            // The name column holds at most 16 non-Unicode characters, which on SQL Server maps to
            // varchar(16).
            builder.Property(e => e.OrderStateName).HasMaxLength(16).IsUnicode(false);
        }
    }
}
