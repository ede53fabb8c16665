/*
 * Maps the consume type lookup entity, keyed by ID with a short non-Unicode name, which consume
 * records reference through ChangeType.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_MiniappsTemplate_RPT_MemberConsumeTypeTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_MemberConsumeTypeTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_MemberConsumeTypeTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_MemberConsumeTypeTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_MemberConsumeTypeTable");
    
            builder.HasKey(e => e.ID);
    
            // Unlike the other maps, ID has no ValueGeneratedNever here, so EF Core's key
            // conventions decide whether the database generates it.
            builder.Property(e => e.ID);
    
            // Non-Unicode column of at most 8 characters.
            builder.Property(e => e.ConsumeTypeName)
                .HasMaxLength(8)
                .IsUnicode(false);
        }
    }
}
