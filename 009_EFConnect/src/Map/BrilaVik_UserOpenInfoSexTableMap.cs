/*
 * Maps the small BrilaVik_UserOpenInfoSexTable table, whose rows BrilaVik_UserOpenInfoTable
 * references through SexId.
 */
namespace EF.Connect.Map
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using EF.Connect.Models;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    internal class BrilaVik_UserOpenInfoSexTableMap : IEntityTypeConfiguration<BrilaVik_UserOpenInfoSexTable>
    {
        public BrilaVik_UserOpenInfoSexTableMap()
        {
        }
        public void Configure(EntityTypeBuilder<BrilaVik_UserOpenInfoSexTable> builder)
        {
            builder.ToTable("BrilaVik_UserOpenInfoSexTable");

            builder.HasKey(e => e.ID);

            // ValueGeneratedNever is not applied here, so EF Core's key conventions decide whether
            // ID is generated on insert.
            builder.Property(e => e.ID);

            // Sex holds at most two non-Unicode characters.
            builder.Property(e => e.Sex)
                .HasMaxLength(2)
                .IsUnicode(false);
        }
    }
}
