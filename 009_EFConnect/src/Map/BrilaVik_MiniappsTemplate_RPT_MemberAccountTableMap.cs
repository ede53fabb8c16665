/*
 * Maps the member account entity to its table of the same name, keyed by ID, with Account and
 * Consume mapped by EF Core conventions.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_MiniappsTemplate_RPT_MemberAccountTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_MemberAccountTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_MemberAccountTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_MemberAccountTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_MemberAccountTable");
    
            builder.HasKey(e => e.ID);
    
            // The caller must assign ID before inserting, since EF Core never generates it for
            // this entity.
            builder.Property(e => e.ID)
                .ValueGeneratedNever();
    
            builder.Property(e => e.Account);
    
            builder.Property(e => e.Consume);
        }
    }
}
