/*
 * Configures a small lookup table of login state names keyed by ID.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_LoginStateTableMap : IEntityTypeConfiguration<BrilaVik_LoginStateTable>
    {
        public BrilaVik_LoginStateTableMap() { }
        public void Configure(EntityTypeBuilder<BrilaVik_LoginStateTable> builder)
		{
			builder.ToTable("BrilaVik_LoginStateTable");

			builder.HasKey(e => e.ID);

			builder.Property(e => e.ID);

			// StateName allows only 8 non-Unicode characters, so state labels must stay short.
			builder.Property(e => e.StateName)
				.HasMaxLength(8)
				.IsUnicode(false);
		}
	}
}
