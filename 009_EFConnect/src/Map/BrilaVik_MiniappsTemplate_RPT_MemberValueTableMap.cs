/*
 * Configures how EF Core stores the member value entity. It uses an application-supplied ID, an
 * Appid of at most 32 non-Unicode characters and a row-version concurrency token. AppsTemplateId
 * links each row to a template, which can own many of these rows.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_RPT_MemberValueTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_MemberValueTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_MemberValueTableMap()
        {

        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_MemberValueTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_MemberValueTable");



            builder.HasKey(e => e.ID);

			// With ValueGeneratedNever, EF Core inserts whatever ID the code sets, so callers must
			// assign a unique ID before saving.
			builder.Property(e => e.ID).ValueGeneratedNever();

builder.Property(e => e.IsOpen);
			
            builder.Property(e => e.Appid)
                .HasMaxLength(32)
                .IsUnicode(false);
builder.Property(e => e.AppsTemplateId);
			
            // As a row version, this value is produced by the database and checked on update or
            // delete; if another write changed the row first, SaveChanges throws a concurrency
            // exception.
            builder.Property(e => e.RowVersion)
                .IsRowVersion();

builder.Property(e => e.IsDelete);
			
            // Each row points at one template through AppsTemplateId, and the template reaches
            // these rows through its member value collection; the constraint name fixes the
            // foreign key's name in migrations.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_MemberValueTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_MemberValueTable_BrilaVik_MiniappsTemplateTable");
        }
    }
}
