/*
 * Maps the member value state entity to its table with EF Core, keying it on ID and storing
 * ObjectState as a non-Unicode string of at most 8 characters.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_RPT_MemberValueStateTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_MemberValueStateTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_MemberValueStateTableMap()
        {

        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_MemberValueStateTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_MemberValueStateTable");



            // Unlike the other maps here, ID is not marked ValueGeneratedNever, so EF Core's
            // conventions for the key's type decide whether the database generates it.
            builder.HasKey(e => e.ID);

			builder.Property(e => e.ID);

            builder.Property(e => e.ObjectState)
                .HasMaxLength(8)
                .IsUnicode(false);
        }
    }
}
