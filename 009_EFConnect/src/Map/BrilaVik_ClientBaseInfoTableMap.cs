/*
 * Configures the client table, whose rows belong to a login through LoginName and carry a name, a
 * creation time and an IsDelete flag.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_ClientBaseInfoTableMap : IEntityTypeConfiguration<BrilaVik_ClientBaseInfoTable>
    {
        public BrilaVik_ClientBaseInfoTableMap() { }
        public void Configure(EntityTypeBuilder<BrilaVik_ClientBaseInfoTable> builder)
		{
			builder.ToTable("BrilaVik_ClientBaseInfoTable");

			builder.HasKey(e => e.ID);

			// ID is caller-assigned; EF never generates it.
			builder.Property(e => e.ID)
				.ValueGeneratedNever();

			builder.Property(e => e.LoginName)
				.HasMaxLength(32)
				.IsUnicode(false);

			// ClientName allows only 16 non-Unicode characters.
			builder.Property(e => e.ClientName)
				.HasMaxLength(16)
				.IsUnicode(false);

			builder.Property(e => e.CreateTime);

			// IsDelete is mapped as a plain column with no query filter here, so queries return
			// flagged rows unless they filter on it.
			builder.Property(e => e.IsDelete);

			// The constraint name is set explicitly. Changing it renames the constraint in
			// generated migrations.
			builder.HasOne(d => d.BrilaVik_LoginTable)
				.WithMany(p => p.BrilaVik_ClientBaseInfoTableSet)
				.HasForeignKey(d => d.LoginName)
				.HasConstraintName("FK_BrilaVik_ClientBaseInfoTable_BrilaVik_LoginTable1");
		}
    }
}
