/*
 * Maps the order state lookup entity to its table, with an ID set by the application and a
 * StateName of at most 8 non-Unicode characters. Form rows refer to it through their OrderState
 * foreign key.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_MiniappsTemplate_RPT_SubeOrderStateTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_SubeOrderStateTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_SubeOrderStateTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_SubeOrderStateTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_SubeOrderStateTable");

            builder.HasKey(e => e.ID);

            // A new state must carry its own ID.
            builder.Property(e => e.ID).ValueGeneratedNever();

            builder.Property(e => e.StateName)
                .HasMaxLength(8)
                .IsUnicode(false);
        }
    }
}
