/*
 * Maps the order form entity onto its table for EF Core. The application assigns the ID, and text
 * columns are non-Unicode with maximum lengths. Two foreign keys tie each form to a state row and
 * to a sub-order row. Configure runs when the model is built.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTable");

            builder.HasKey(e => e.ID);

            // The database does not generate this key, so every new form needs a unique ID set
            // before it is saved.
            builder.Property(e => e.ID).ValueGeneratedNever();

            builder.Property(e => e.OrderId)
                .HasMaxLength(8)
                .IsUnicode(false);

            builder.Property(e => e.PhoneNumber)
                .HasMaxLength(16)
                .IsUnicode(false);

            builder.Property(e => e.Name)
                .HasMaxLength(16)
                .IsUnicode(false);

            // These calls add no settings, so the columns keep EF Core's conventional type and
            // nullability.
            builder.Property(e => e.RepastTime);

            builder.Property(e => e.RepastPersions);

            builder.Property(e => e.MenuState);

            builder.Property(e => e.Remark)
                .HasMaxLength(256)
                .IsUnicode(false);

            builder.Property(e => e.OrderTime);

            builder.Property(e => e.OrderState);

            builder.Property(e => e.SubOrderId);

            // OrderState holds the ID of a state row, and each state lists its forms in the
            // inverse collection.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_SubeOrderStateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTableSet)
                .HasForeignKey(d => d.OrderState)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTable_BrilaVik_MiniappsTemplate_RPT_SubeOrderStateTable");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_SubeOrderTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTableSet)
                .HasForeignKey(d => d.SubOrderId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTable_BrilaVik_MiniappsTemplate_RPT_SubeOrderTable");
        }
    }
}
