/*
 * Configures how EF Core stores the info entity: a key assigned in code, capped non-Unicode text
 * columns, a row-version concurrency token, and four one-to-many links to the classify, user, map
 * and template entities. EF Core runs Configure while it builds the model. The settings then apply
 * to every query, insert and migration.
 */
namespace EF.Connect.Map
{
    using EF.Connect.Models;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    #region Map类
    /// <summary>
    /// Map : BrilaVik_MiniappsTemplate_SC_InfoTable类
    /// </summary>
    internal class BrilaVik_MiniappsTemplate_SC_InfoTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SC_InfoTable>
    {
        #region 构造函数
        public BrilaVik_MiniappsTemplate_SC_InfoTableMap()
        { }
        #endregion
        #region IEntityTypeConfiguration<T>
        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_SC_InfoTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SC_InfoTable");
            builder.HasKey(e => e.ID);
            // The database never generates this key, so each new row needs its ID set in code
            // before SaveChanges. Two tracked rows with the same ID clash in the change tracker.
            builder.Property(e => e.ID).ValueGeneratedNever();
            builder.Property(e => e.ClassifyId);
            // Non-Unicode with a 64-character cap, which becomes varchar(64) on SQL Server. Longer
            // text is rejected by the database on save.
            builder.Property(e => e.InfoDetails).HasMaxLength(64).IsUnicode(false);
            builder.Property(e => e.InfoImageUrl).HasMaxLength(128).IsUnicode(false);
            builder.Property(e => e.UserId);
            builder.Property(e => e.MapId);
            builder.Property(e => e.ReleaseTime);
            builder.Property(e => e.Appid).HasMaxLength(32).IsUnicode(false);
            builder.Property(e => e.AppsTemplateId);
            builder.Property(e => e.IsTop);
            // RowVersion is a store-generated concurrency token. Updates and deletes check it
            // against the loaded value, and EF Core throws DbUpdateConcurrencyException if the row
            // changed in between.
            builder.Property(e => e.RowVersion).IsRowVersion();
            // Each HasOne/WithMany pair joins this row's foreign key to the parent's collection.
            // The constraint names only affect generated schemas and migrations.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_SC_ClassifyTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_SC_InfoTableSet)
                .HasForeignKey(d => d.ClassifyId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SC_InfoTable_BrilaVik_MiniappsTemplate_SC_ClassifyTable");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_SC_UserTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_SC_InfoTableSet)
                .HasForeignKey(d => d.UserId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SC_InfoTable_BrilaVik_MiniappsTemplate_SC_UserTable");

            builder.HasOne(d => d.BrilaVik_CommonMapInfo)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_SC_InfoTableSet)
                .HasForeignKey(d => d.MapId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SC_InfoTable_BrilaVik_CommonMapInfo");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_SC_InfoTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SC_InfoTable_BrilaVik_MiniappsTemplateTable");
        }
        #endregion
    }
    #endregion
}
