/*
 * Maps the approve lookup entity to its table, with ID as the key and ApproveName as a non-Unicode
 * column of at most 16 characters; info rows point here through AppApproveId.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsApproveTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsApproveTable>
    {
        public BrilaVik_MiniappsApproveTableMap()
        {

        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsApproveTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsApproveTable");

            builder.HasKey(e => e.ID);

            builder.Property(e => e.ID);

            builder.Property(e => e.ApproveName)
                .HasMaxLength(16)
                .IsUnicode(false);
        }
    }
}
