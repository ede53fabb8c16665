/*
 * Maps BrilaVik_UserBaseInfoTable to its table. The table is keyed by an ID the application
 * assigns, links to a login row by LoginName, and carries a row version for optimistic
 * concurrency.
 */
namespace EF.Connect.Map
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using EF.Connect.Models;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    internal class BrilaVik_UserBaseInfoTableMap : IEntityTypeConfiguration<BrilaVik_UserBaseInfoTable>
    {
        public BrilaVik_UserBaseInfoTableMap()
        {
        }
        public void Configure(EntityTypeBuilder<BrilaVik_UserBaseInfoTable> builder)
        {
            builder.ToTable("BrilaVik_UserBaseInfoTable");

            builder.HasKey(e => e.ID);

            // With ValueGeneratedNever, EF Core expects ID to be set before insert. Two new
            // entities with the same ID conflict when tracked or saved.
            builder.Property(e => e.ID).ValueGeneratedNever();

            builder.Property(e => e.LoginName)
                .HasMaxLength(32)
                .IsUnicode(false);

            builder.Property(e => e.Balance);

            builder.Property(e => e.ClientCount);

            builder.Property(e => e.MiniappsTemplateCount);

            builder.Property(e => e.UseBalance);

            // As a row version, the value is produced by the database and checked on update and
            // delete. A stale copy then fails with a concurrency exception instead of overwriting
            // newer data.
            builder.Property(e => e.RowVersion).IsRowVersion();

            builder.Property(e => e.IsDelete);

            builder.HasOne(d => d.BrilaVik_LoginTable)
                .WithMany(p => p.BrilaVik_UserBaseInfoTableSet)
                .HasForeignKey(d => d.LoginName)
                .HasConstraintName("FK_BrilaVik_UserBaseInfoTable_BrilaVik_LoginTable1");
        }
    }
}
