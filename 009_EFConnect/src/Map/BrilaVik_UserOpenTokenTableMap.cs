/*
 * Maps BrilaVik_UserOpenTokenTable, which stores token strings and their timing values per OpenId.
 * No relationships are configured here, so this table has no foreign key link to
 * BrilaVik_UserOpenInfoTable, even though both are keyed by OpenId.
 */
namespace EF.Connect.Map
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using EF.Connect.Models;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    internal class BrilaVik_UserOpenTokenTableMap : IEntityTypeConfiguration<BrilaVik_UserOpenTokenTable>
    {
        public BrilaVik_UserOpenTokenTableMap()
        {
        }
        public void Configure(EntityTypeBuilder<BrilaVik_UserOpenTokenTable> builder)
        {
            builder.ToTable("BrilaVik_UserOpenTokenTable");

            // OpenId is the primary key and is never generated, so at most one token row exists
            // per OpenId. Inserting a second row with the same value conflicts.
            builder.HasKey(e => e.OpenId);

            builder.Property(e => e.OpenId)
                .HasMaxLength(32)
                .IsUnicode(false)
                .ValueGeneratedNever();

            builder.Property(e => e.Access_token)
                .HasMaxLength(128)
                .IsUnicode(false);

            // Properties listed without facets, such as expires_in and the time columns, take
            // their column types from EF Core conventions.
            builder.Property(e => e.expires_in);

            builder.Property(e => e.refresh_token)
                .HasMaxLength(128)
                .IsUnicode(false);

            builder.Property(e => e.CreateTime);

            builder.Property(e => e.Access_TokenOverTime);

            builder.Property(e => e.Refresh_tokenOverTime);

            builder.Property(e => e.Access_TokenEndTime);

            builder.Property(e => e.Refresh_tokenEndTime);
        }
    }
}
