/*
 * Maps BrilaVik_UserOpenInfoTable, keyed by an OpenId the caller supplies. Each row is tied to
 * three principal tables through foreign keys: SexId, CityId and UnionId. Each principal entity
 * exposes an inverse collection, so the relationships can be navigated from either side.
 */
namespace EF.Connect.Map
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using EF.Connect.Models;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    internal class BrilaVik_UserOpenInfoTableMap : IEntityTypeConfiguration<BrilaVik_UserOpenInfoTable>
    {
        public BrilaVik_UserOpenInfoTableMap()
        {
        }
        public void Configure(EntityTypeBuilder<BrilaVik_UserOpenInfoTable> builder)
        {
            builder.ToTable("BrilaVik_UserOpenInfoTable");

            builder.HasKey(e => e.OpenId);

            builder.Property(e => e.OpenId)
                .HasMaxLength(32)
                .IsUnicode(false)
                .ValueGeneratedNever();

            builder.Property(e => e.Nickname)
                .HasMaxLength(32)
                .IsUnicode(false);

            builder.Property(e => e.SexId);

            builder.Property(e => e.CityId);

            // Headimgurl allows 256 non-Unicode characters, far wider than the 32-character
            // identifier and name columns.
            builder.Property(e => e.Headimgurl)
                .HasMaxLength(256)
                .IsUnicode(false);

            // UnionId has the same 32-character non-Unicode shape as the key of
            // BrilaVik_UnionIdTable, which it references below.
            builder.Property(e => e.UnionId)
                .HasMaxLength(32)
                .IsUnicode(false);

            // Each relationship pairs a reference navigation here with a collection on the
            // principal. HasConstraintName fixes the foreign key's name in the model instead of
            // letting EF Core derive one.
            builder.HasOne(d => d.BrilaVik_UserOpenInfoSexTable)
                .WithMany(p => p.BrilaVik_UserOpenInfoTableSet)
                .HasForeignKey(d => d.SexId)
                .HasConstraintName("FK_BrilaVik_UserOpenInfoTable_BrilaVik_UserOpenInfoSexTable");

            builder.HasOne(d => d.BrilaVik_CommonCityTable)
                .WithMany(p => p.BrilaVik_UserOpenInfoTableSet)
                .HasForeignKey(d => d.CityId)
                .HasConstraintName("FK_BrilaVik_UserOpenInfoTable_BrilaVik_CommonCityTable");

            builder.HasOne(d => d.BrilaVik_UnionIdTable)
                .WithMany(p => p.BrilaVik_UserOpenInfoTableSet)
                .HasForeignKey(d => d.UnionId)
                .HasConstraintName("FK_BrilaVik_UserOpenInfoTable_BrilaVik_UnionIdTable");
        }
    }
}
