/*
 * Tells EF Core how the line-order form entity is stored. It sets a caller-supplied ID key,
 * length-limited non-Unicode phone and WeChat-name columns, and plain columns for the rest. It
 * also adds a many-to-one link to the line-order table through LineOrderId.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_RPT_LineOrderFormTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_LineOrderFormTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_LineOrderFormTableMap()
        {

        }

        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_LineOrderFormTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_LineOrderFormTable");

            builder.HasKey(e => e.ID);

            builder.Property(e => e.ID)
                .ValueGeneratedNever();

            builder.Property(e => e.LineId);

            builder.Property(e => e.PhoneNumber)
                .HasMaxLength(16)
                .IsUnicode(false);

            builder.Property(e => e.WeChatName)
                .HasMaxLength(32)
                .IsUnicode(false);

            builder.Property(e => e.LineTime);

            builder.Property(e => e.RepastPersions);

            builder.Property(e => e.LineOrderId);

            // No row version is configured for this entity, so concurrent updates to a form are
            // not detected and the later save wins.
            builder.Property(e => e.IsDelete);

            // Each form row belongs to one line-order row via LineOrderId, and that parent lists
            // its forms in BrilaVik_MiniappsTemplate_RPT_LineOrderFormTableSet.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_LineOrderTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_LineOrderFormTableSet)
                .HasForeignKey(d => d.LineOrderId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_LineOrderFormTable_BrilaVik_MiniappsTemplate_RPT_LineOrderTable");
        }
    }
}
