/*
 * Maps the link table that pairs an InfoId from Authorization_InfoTable with a FunctionId from
 * Authorization_FunctionTable. Configure sets the table name, the key, column limits and both
 * foreign-key relationships with fixed constraint names.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class Authorization_FunctionInfoTableMap : IEntityTypeConfiguration<Authorization_FunctionInfoTable>
    {
        public Authorization_FunctionInfoTableMap() { }
        public void Configure(EntityTypeBuilder<Authorization_FunctionInfoTable> builder)
		{
			builder.ToTable("Authorization_FunctionInfoTable");

			builder.HasKey(e => e.ID);

			// ValueGeneratedNever means EF never creates ID on insert, so the caller must assign
			// it before saving. Otherwise the type's default value is sent, and a second such row
			// clashes on the key.
			builder.Property(e => e.ID)
				.ValueGeneratedNever();

			// InfoId has the same 32-character, non-Unicode shape as AppId, the key of
			// Authorization_InfoTable that this foreign key points to.
			builder.Property(e => e.InfoId)
				.HasMaxLength(32)
				.IsUnicode(false);

			builder.Property(e => e.FunctionId);

			// Both relationships are declared from this dependent side. WithMany names the
			// collection on each principal that lists these link rows.
			builder.HasOne(d => d.Authorization_InfoTable)
				.WithMany(p => p.Authorization_FunctionInfoTableSet)
				.HasForeignKey(d => d.InfoId)
				.HasConstraintName("FK_Authorization_FunctionInfoTable_Authorization_InfoTable");

			builder.HasOne(d => d.Authorization_FunctionTable)
				.WithMany(p => p.Authorization_FunctionInfoTableSet)
				.HasForeignKey(d => d.FunctionId)
				.HasConstraintName("FK_Authorization_FunctionInfoTable_Authorization_FunctionTable");
		}
    }
}
