/*
 * Describes the miniapp info table for EF Core. AppId is a caller-assigned string key, text
 * columns get fixed maximum lengths and non-Unicode storage, and RowVersion guards against
 * concurrent updates. Two foreign keys tie each app to an approve row and a release row, filling
 * the inverse collections on those lookup entities, which the approve and release maps configure.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsInfoTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsInfoTable>
    {
        public BrilaVik_MiniappsInfoTableMap()
        {

        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsInfoTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsInfoTable");

            builder.HasKey(e => e.AppId);

            // Because of ValueGeneratedNever, the code creating the row must set AppId; EF sends
            // it in the insert as given.
            builder.Property(e => e.AppId)
                .HasMaxLength(32)
                .IsUnicode(false)
                .ValueGeneratedNever();

            builder.Property(e => e.PrincipalName)
                .HasMaxLength(16)
                .IsUnicode(false);

            builder.Property(e => e.NickName)
                .HasMaxLength(64)
                .IsUnicode(false);

            builder.Property(e => e.head_img)
                .HasMaxLength(256)
                .IsUnicode(false);

            builder.Property(e => e.OrginalId)
                .HasMaxLength(32)
                .IsUnicode(false);

            builder.Property(e => e.Signature)
                .HasMaxLength(256)
                .IsUnicode(false);

            builder.Property(e => e.AppApproveId);

            builder.Property(e => e.ReleaseStateId);

            builder.Property(e => e.SubmitTime);

            builder.Property(e => e.AppQrCodeUrl)
                .HasMaxLength(256)
                .IsUnicode(false);

            builder.Property(e => e.AppMcuId)
                .HasMaxLength(32)
                .IsUnicode(false);

            builder.Property(e => e.AppMcuSecret)
                .HasMaxLength(32)
                .IsUnicode(false);

            // The database maintains this version; an update whose original value no longer
            // matches the stored one affects no row, and EF then raises a concurrency exception.
            builder.Property(e => e.RowVersion)
                .IsRowVersion();

            #region 外键设置

            // AppApproveId and ReleaseStateId hold the primary keys of the approve and release
            // rows; the constraint names fix the names used in the generated schema.
            builder.HasOne(d => d.BrilaVik_MiniappsApproveTable)
                .WithMany(p => p.BrilaVik_MiniappsInfoTableSet)
                .HasForeignKey(d => d.AppApproveId)
                .HasConstraintName("FK_BrilaVik_MiniappsInfoTable_BrilaVik_MiniappsApproveTable");
            builder.HasOne(d => d.BrilaVik_MiniappsReleaseTable)
                .WithMany(p => p.BrilaVik_MiniappsInfoTableSet)
                .HasForeignKey(d => d.ReleaseStateId)
                .HasConstraintName("FK_BrilaVik_MiniappsInfoTable_BrilaVik_MiniappsReleaseTable");

            #endregion
        }
    }
}
