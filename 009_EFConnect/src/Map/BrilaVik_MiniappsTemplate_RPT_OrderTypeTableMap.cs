/*
 * Maps the order-type lookup entity to its table for EF Core, keyed on ID, with a short
 * non-Unicode name column referenced by the take-out order's OrderType foreign key.
 */
namespace EF.Connect.Map
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using EF.Connect.Models;

    internal class BrilaVik_MiniappsTemplate_RPT_OrderTypeTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_OrderTypeTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_OrderTypeTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_OrderTypeTable> builder)
        {
            // Table & Column Mappings
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_OrderTypeTable");
            builder.HasKey(e => e.ID);
            builder.Property(e => e.ID);
            // The name column holds at most 16 non-Unicode characters, which maps to varchar(16)
            // on SQL Server.
            builder.Property(e => e.OrderTypeName).HasMaxLength(16).IsUnicode(false);
        }
    }
}
