/*
 * Configures the table keyed by AppId that stores authorizer access and refresh tokens with their
 * timing columns. Authorization_FunctionInfoTable rows point here through InfoId.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class Authorization_InfoTableMap : IEntityTypeConfiguration<Authorization_InfoTable>
    {
        public Authorization_InfoTableMap() { }
        public void Configure(EntityTypeBuilder<Authorization_InfoTable> builder)
		{
			builder.ToTable("Authorization_InfoTable");

			// AppId is a string key supplied by the caller and is never generated.
			builder.HasKey(e => e.AppId);

			builder.Property(e => e.AppId)
				.HasMaxLength(32)
				.IsUnicode(false)
				.ValueGeneratedNever();

			// Both tokens are capped at 256 non-Unicode characters.
			builder.Property(e => e.authorizer_access_token)
				.HasMaxLength(256)
				.IsUnicode(false);

			builder.Property(e => e.authorizer_refresh_token)
				.HasMaxLength(256)
				.IsUnicode(false);

			builder.Property(e => e.OverTime);

			builder.Property(e => e.EndTime);

			builder.Property(e => e.CreateTime);

			builder.Property(e => e.expires_in);

			// IsRowVersion makes RowVersion a concurrency token that the database fills. An update
			// whose loaded RowVersion no longer matches the stored one raises
			// DbUpdateConcurrencyException instead of overwriting the row.
			builder.Property(e => e.RowVersion)
			.IsRowVersion();
		}
    }
}
