/*
 * Maps the address entity to its table, with an integer key and three location columns each capped
 * at 16 non-Unicode characters; the model's collection of user records gets no setting in this
 * class.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_UserOpenInfoAddressTableMap : IEntityTypeConfiguration<BrilaVik_UserOpenInfoAddressTable>
    {
        public BrilaVik_UserOpenInfoAddressTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_UserOpenInfoAddressTable> builder)
        {
            builder.ToTable("BrilaVik_UserOpenInfoAddressTable");

            // HasKey names ID as the primary key, and with no value-generation override EF's
            // default for integer keys stands.
            builder.HasKey(e => e.ID);
            builder.Property(e => e.ID);

            builder.Property(e => e.Country)
                .HasMaxLength(16)
                .IsUnicode(false);

            builder.Property(e => e.Province)
                .HasMaxLength(16)
                .IsUnicode(false);

            builder.Property(e => e.City)
                .HasMaxLength(16)
                .IsUnicode(false);
        }
    }
}
