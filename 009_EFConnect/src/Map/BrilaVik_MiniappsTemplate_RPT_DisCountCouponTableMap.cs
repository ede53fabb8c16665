/*
 * Tells EF Core how the discount-coupon entity is stored. It sets a caller-supplied ID key,
 * non-Unicode Name and Instructions columns, plain numeric and time columns, and a row-version
 * token. It also adds two many-to-one links: MemberId to a member row and AppsTemplateId to the
 * template table.
 */
using System;
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_RPT_DisCountCouponTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_DisCountCouponTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_DisCountCouponTableMap()
        {

        }

        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_DisCountCouponTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_DisCountCouponTable");

            builder.HasKey(e => e.ID);

            builder.Property(e => e.ID)
                .ValueGeneratedNever();

            builder.Property(e => e.Name)
                .HasMaxLength(32)
                .IsUnicode(false);

            // These bare Property calls add no settings, so column type, nullability and precision
            // come from the CLR types and EF conventions.
            builder.Property(e => e.Count);

            builder.Property(e => e.EachNumber);

            builder.Property(e => e.IsDisCount);

            builder.Property(e => e.DisCountValue);

            // EffectiveTime and OverTime are stored as given; nothing in this mapping relates one
            // to the other.
            builder.Property(e => e.EffectiveTime);


            builder.Property(e => e.OverTime);


            builder.Property(e => e.MemberId);

            builder.Property(e => e.LimitNumber);

            builder.Property(e => e.Instructions)
                .HasMaxLength(256)
                .IsUnicode(false);

            // If two contexts load the same coupon and both save, the second save finds the row
            // version changed and throws rather than overwriting.
            builder.Property(e => e.RowVersion)
                .IsRowVersion();

            builder.Property(e => e.Appid)
                .HasMaxLength(32)
                .IsUnicode(false);

            builder.Property(e => e.AppsTemplateId);

            builder.Property(e => e.IsDelete);

            // MemberId ties a coupon to one member, whose
            // BrilaVik_MiniappsTemplate_RPT_DisCountCouponTableSet lists it; AppsTemplateId below
            // does the same for the template table.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_RPT_MemberTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_DisCountCouponTableSet)
                .HasForeignKey(d => d.MemberId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_DisCountCouponTable_BrilaVik_MiniappsTemplate_RPT_MemberTable");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_RPT_DisCountCouponTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_RPT_DisCountCouponTable_BrilaVik_MiniappsTemplateTable");
        }
    }
}
