/*
 * Configures the table of function names that Authorization_FunctionInfoTable references through
 * FunctionId.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class Authorization_FunctionTableMap : IEntityTypeConfiguration<Authorization_FunctionTable>
    {
        public Authorization_FunctionTableMap() { }
        public void Configure(EntityTypeBuilder<Authorization_FunctionTable> builder)
		{
			builder.ToTable("Authorization_FunctionTable");

			builder.HasKey(e => e.ID);

			// ID has no ValueGeneratedNever, so EF's convention for the key's type decides whether
			// the database generates it.
			builder.Property(e => e.ID);

			// Function names are limited to 32 non-Unicode characters.
			builder.Property(e => e.FunctionName)
				.HasMaxLength(32)
				.IsUnicode(false);
		}
    }
}
