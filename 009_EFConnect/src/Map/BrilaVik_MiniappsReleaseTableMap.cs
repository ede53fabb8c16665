/*
 * Maps the release lookup entity to its table, with ID as the key and a ReleaseName of up to 16
 * non-Unicode characters; info rows reference it through ReleaseStateId.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsReleaseTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsReleaseTable>
    {
        public BrilaVik_MiniappsReleaseTableMap()
        {

        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsReleaseTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsReleaseTable");

            builder.HasKey(e => e.ID);

            builder.Property(e => e.ID);

            builder.Property(e => e.ReleaseName)
                .HasMaxLength(16)
                .IsUnicode(false);
        }
    }
}
