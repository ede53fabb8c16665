/*
 * Configures the table storing component_access_token values with their expiry and creation times.
 * Rows have a caller-assigned ID and no relationships.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_Component_Access_TokenTableMap : IEntityTypeConfiguration<BrilaVik_Component_Access_TokenTable>
    {
        public BrilaVik_Component_Access_TokenTableMap() { }
        public void Configure(EntityTypeBuilder<BrilaVik_Component_Access_TokenTable> builder)
		{
			builder.ToTable("BrilaVik_Component_Access_TokenTable");

			builder.HasKey(e => e.ID);

			// ID is never generated by EF, so each stored token row needs an ID before insert.
			builder.Property(e => e.ID)
				.ValueGeneratedNever();

			// The token is capped at 256 non-Unicode characters.
			builder.Property(e => e.component_access_token)
				.HasMaxLength(256)
				.IsUnicode(false);

			// expires_in and the three time columns use EF conventions only, with no length or
			// type overrides.
			builder.Property(e => e.expires_in);

			builder.Property(e => e.OverTime);

			builder.Property(e => e.EndTime);

			builder.Property(e => e.CreateTime);
		}
    }
}
