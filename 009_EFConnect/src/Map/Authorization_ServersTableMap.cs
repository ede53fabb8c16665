/*
 * Configures a table of domain lists (RequestDomain, WSRequestDomain, UploadDomain,
 * DownloadDomain, WebviewDomain). Each row is linked by AppId to BrilaVik_MiniappsInfoTable, with
 * a caller-assigned ID as key.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class Authorization_ServersTableMap : IEntityTypeConfiguration<Authorization_ServersTable>
    {
        public Authorization_ServersTableMap() { } 
        public void Configure(EntityTypeBuilder<Authorization_ServersTable> builder)
		{
			builder.ToTable("Authorization_ServersTable");

			builder.HasKey(e => e.ID);

			// ID is never generated by EF, so it must be set before the row is added.
			builder.Property(e => e.ID)
				.ValueGeneratedNever();

			// All five domain columns share the same 512-character, non-Unicode limit, so one
			// setting can hold several domains in a single string.
			builder.Property(e => e.RequestDomain)
				.HasMaxLength(512)
				.IsUnicode(false);

			builder.Property(e => e.WSRequestDomain)
				.HasMaxLength(512)
				.IsUnicode(false);

			builder.Property(e => e.UploadDomain)
				.HasMaxLength(512)
				.IsUnicode(false);

			builder.Property(e => e.DownloadDomain)
				.HasMaxLength(512)
				.IsUnicode(false);

			builder.Property(e => e.WebviewDomain)
				.HasMaxLength(512)
				.IsUnicode(false);

			// AppId has the same 32-character shape as AppId in Authorization_InfoTable, but here
			// the foreign key points at BrilaVik_MiniappsInfoTable.
			builder.Property(e => e.AppId)
				.HasMaxLength(32)
				.IsUnicode(false);

			// Each mini-app row owns many server rows through its Authorization_ServersTableSet
			// collection.
			builder.HasOne(d => d.BrilaVik_MiniappsInfoTable)
				.WithMany(p => p.Authorization_ServersTableSet)
				.HasForeignKey(d => d.AppId)
				.HasConstraintName("FK_Authorization_ServersTable_BrilaVik_MiniappsInfoTable");
		}
    }
}
