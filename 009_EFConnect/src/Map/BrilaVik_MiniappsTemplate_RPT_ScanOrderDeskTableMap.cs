/*
 * Maps the scan-order desk entity to its table for EF Core. Each desk row has a caller-assigned
 * ID, a desk number, a QR code URL of at most 128 characters, and a ScanOrderId foreign key. That
 * key links the row to a shop scan-order record, whose collection holds its desks.
 */
namespace EF.Connect.Map
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using EF.Connect.Models;

    internal class BrilaVik_MiniappsTemplate_RPT_ScanOrderDeskTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_ScanOrderDeskTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_ScanOrderDeskTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_ScanOrderDeskTable> builder)
        {
            // Table & Column Mappings
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_ScanOrderDeskTable");
            builder.HasKey(e => e.ID);
            // ID is never generated by the database, so the inserting code must set it.
            builder.Property(e => e.ID).ValueGeneratedNever();
            builder.Property(e => e.DeskId);
            // The URL column is non-Unicode, so characters outside the column's code page cannot
            // be stored as they are.
            builder.Property(e => e.QrCodeUrl).HasMaxLength(128).IsUnicode(false);
            // ScanOrderId is the foreign key used by the relationship below.
            builder.Property(e => e.ScanOrderId);

            // Relationships
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTable)
                .WithMany(e => e.BrilaVik_MiniappsTemplate_RPT_ScanOrderDeskTableSet)
                .HasForeignKey(d => d.ScanOrderId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_ScanOrderDeskTable_BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTable");
        }
    }
}
