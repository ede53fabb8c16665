/*
 * Maps the BrilaVik_UnionIdTable entity for EF Core: a table keyed by a UnionId string that the
 * caller supplies, with rows linked to a login row through LoginName.
 */
namespace EF.Connect.Map
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using EF.Connect.Models;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    internal class BrilaVik_UnionIdTableMap : IEntityTypeConfiguration<BrilaVik_UnionIdTable>
    {
        public BrilaVik_UnionIdTableMap()
        {
        }
        /// <summary>
        /// Runs with the entity's builder when this configuration is applied to a model. Both the
        /// key and the foreign key column are capped at 32 non-Unicode characters. The relationship
        /// registers this row in the login entity's BrilaVik_UnionIdTableSet collection.
        /// </summary>
        public void Configure(EntityTypeBuilder<BrilaVik_UnionIdTable> builder)
        {
            builder.ToTable("BrilaVik_UnionIdTable");

            builder.HasKey(e => e.UnionId);

            builder.Property(e => e.UnionId)
                .HasMaxLength(32)
                .IsUnicode(false)
                .ValueGeneratedNever();

            builder.Property(e => e.LoginName)
                .HasMaxLength(32)
                .IsUnicode(false);

            builder.HasOne(d => d.BrilaVik_LoginTable)
                .WithMany(p => p.BrilaVik_UnionIdTableSet)
                .HasForeignKey(d => d.LoginName)
                .HasConstraintName("FK_BrilaVik_UnionIdTable_BrilaVik_LoginTable");
        }
    }
}
