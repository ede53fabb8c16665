/*
 * Maps the member consume entity to its table with a caller-assigned ID and two foreign keys:
 * ChangeType points to a consume type row and MemberId to a member row, and each of those entities
 * lists the matching records through its MemberConsumeTableSet collection.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_MiniappsTemplate_RPT_MemberConsumeTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_MemberConsumeTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_MemberConsumeTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_MemberConsumeTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_MemberConsumeTable");
    
            builder.HasKey(e => e.ID);
    
            // ID comes from the caller, so a repeated value fails on the primary key at insert.
            builder.Property(e => e.ID)
                .ValueGeneratedNever();

            builder.Property(e => e.AccountChangeBefore);

            builder.Property(e => e.AccountChangeAfter);

            builder.Property(e => e.ChangeRange);

            builder.Property(e => e.ChangeType);
    
            // Stored non-Unicode, at most 128 characters.
            builder.Property(e => e.ChangeCause)
                .HasMaxLength(128)
                .IsUnicode(false);
    
            builder.Property(e => e.ChangeTime);

            builder.Property(e => e.MemberId);
    
            // Once this foreign key is in the schema, ChangeType must hold the ID of an existing
            // consume type row rather than a free value.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_MemberConsumeTypeTable)
                .WithMany(e => e.BrilaVik_MiniappsTemplate_RPT_MemberConsumeTableSet)
                .HasForeignKey(d => d.ChangeType)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_MemberConsumeTable_BrilaVik_MiniappsTemplate_RPT_MemberConsumeTypeTable");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_MemberTable)
                .WithMany(e => e.BrilaVik_MiniappsTemplate_RPT_MemberConsumeTableSet)
                .HasForeignKey(d => d.MemberId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_MemberConsumeTable_BrilaVik_MiniappsTemplate_RPT_MemberTable");
        }
    }
}
