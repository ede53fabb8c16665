/*
 * Maps the sub-order entity to its table and links each row to a template row through
 * AppsTemplateId. Form rows point back to it through SubOrderId, and RowVersion makes saves check
 * for concurrent changes.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_MiniappsTemplate_RPT_SubeOrderTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_SubeOrderTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_SubeOrderTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_SubeOrderTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_SubeOrderTable");

            builder.HasKey(e => e.ID);

            // The database does not generate IDs, so each one must be set before insert.
            builder.Property(e => e.ID).ValueGeneratedNever();

            builder.Property(e => e.IsOpen);

            builder.Property(e => e.Appid)
                .HasMaxLength(32)
                .IsUnicode(false);

            builder.Property(e => e.AppsTemplateId);

            // The database sets this value on insert and update. EF Core adds the loaded value to
            // the UPDATE or DELETE condition and throws DbUpdateConcurrencyException when no row
            // matches.
            builder.Property(e => e.RowVersion)
                .IsRowVersion();

            builder.Property(e => e.IsDelete);

            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_SubeOrderTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_SubeOrderTable_BrilaVik_MiniappsTemplateTable");
        }
    }
}
