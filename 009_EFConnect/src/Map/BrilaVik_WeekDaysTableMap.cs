/*
 * Maps BrilaVik_WeekDaysTable, a lookup table keyed by an ID the application assigns, with a short
 * Day text column.
 */
namespace EF.Connect.Map
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using EF.Connect.Models;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    internal class BrilaVik_WeekDaysTableMap : IEntityTypeConfiguration<BrilaVik_WeekDaysTable>
    {
        public BrilaVik_WeekDaysTableMap()
        {
        }
        public void Configure(EntityTypeBuilder<BrilaVik_WeekDaysTable> builder)
        {
            builder.ToTable("BrilaVik_WeekDaysTable");

            builder.HasKey(e => e.ID);

            builder.Property(e => e.ID).ValueGeneratedNever();

            // Day holds at most four non-Unicode characters. ID must be set by the caller because
            // ValueGeneratedNever is applied above.
            builder.Property(e => e.Day)
                .HasMaxLength(4)
                .IsUnicode(false);
        }
    }
}
