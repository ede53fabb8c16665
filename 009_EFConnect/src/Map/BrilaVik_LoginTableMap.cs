/*
 * Configures how EF Core stores login entities. It sets the table name and the string key, gives
 * the columns their lengths and non-Unicode storage, adds a row-version concurrency token, and
 * links each login's State value to a login-state row.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    /// <summary>
    /// Maps login rows to the BrilaVik_LoginTable; the login name itself is the key, so other
    /// tables reference it by that string.
    /// </summary>
    class BrilaVik_LoginTableMap : IEntityTypeConfiguration<BrilaVik_LoginTable>
    {
        public BrilaVik_LoginTableMap()
        {

        }

        public void Configure(EntityTypeBuilder<BrilaVik_LoginTable> builder)
        {
            builder.ToTable("BrilaVik_LoginTable");

            builder.HasKey(e => e.Login);

            // ValueGeneratedNever means EF never expects the database to produce the login, so
            // every new row must have it set before saving.
            builder.Property(e => e.Login)
                .HasMaxLength(32)
                .IsUnicode(false)
                .ValueGeneratedNever();

            builder.Property(e => e.Password)
                .HasMaxLength(32)
                .IsUnicode(false);

            builder.Property(e => e.UserId);

            builder.Property(e => e.Phone)
                .HasMaxLength(16)
                .IsUnicode(false);

            builder.Property(e => e.State);

            // The database fills this version and EF compares it on update; a stale value makes
            // SaveChanges throw a concurrency exception.
            builder.Property(e => e.RowVersion)
                .IsRowVersion();

            builder.Property(e => e.IsDelete);

            builder.HasOne(d => d.BrilaVik_LoginStateTable)
                .WithMany(p => p.BrilaVik_LoginTableSet)
                .HasForeignKey(d => d.State)
                .HasConstraintName("FK_BrilaVik_LoginTable_BrilaVik_LoginStateTable");
        }
    }
}
