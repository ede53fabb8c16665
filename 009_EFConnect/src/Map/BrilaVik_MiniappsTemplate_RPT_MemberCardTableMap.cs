/*
 * Tells EF Core how to store the member card entity: a caller-assigned ID key, short non-Unicode
 * text columns, a row-version concurrency token, and a link from AppsTemplateId to a template
 * entity whose MemberCardTableSet collection lists its cards.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_MiniappsTemplate_RPT_MemberCardTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_MemberCardTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_MemberCardTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_MemberCardTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_MemberCardTable");
    
            builder.HasKey(e => e.ID);
    
            builder.Property(e => e.ID)
                .ValueGeneratedNever();
    
            // Non-Unicode column of at most 16 characters; CardSurfaceUrl and Appid below follow
            // the same pattern with limits of 128 and 32.
            builder.Property(e => e.MemberName)
                .HasMaxLength(16)
                .IsUnicode(false);
    
            builder.Property(e => e.CardSurfaceUrl)
                .HasMaxLength(128)
                .IsUnicode(false);
    
            builder.Property(e => e.DisCount);
    
            builder.Property(e => e.UpdateTime);
    
            builder.Property(e => e.Appid)
                .HasMaxLength(32)
                .IsUnicode(false);
    
            builder.Property(e => e.AppsTemplateId);
    
            // The database sets this value on every write, and EF Core adds it to UPDATE and
            // DELETE conditions, so saving a stale copy raises a concurrency exception instead of
            // overwriting.
            builder.Property(e => e.RowVersion)
                .IsRowVersion();
    
            builder.Property(e => e.IsDelete);
    
            // Fixes the foreign key's schema name rather than leaving EF Core to generate one.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(e => e.BrilaVik_MiniappsTemplate_RPT_MemberCardTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_MemberCardTable_BrilaVik_MiniappsTemplateTable");
        }
    }
}
