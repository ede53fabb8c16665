/*
 * Maps the user entity to its table. It has a key assigned in code, name and phone as short
 * non-Unicode columns, release and top counters, a creation time, Appid and template id, a
 * row-version token and a delete flag. A link to the template entity gathers these users in its
 * collection.
 */
namespace EF.Connect.Map
{
    using EF.Connect.Models;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    #region Map类
    /// <summary>
    /// Map : BrilaVik_MiniappsTemplate_SC_UserTable类
    /// </summary>
    internal class BrilaVik_MiniappsTemplate_SC_UserTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SC_UserTable>
    {
        #region 构造函数
        public BrilaVik_MiniappsTemplate_SC_UserTableMap()
        { }
        #endregion
        #region IEntityTypeConfiguration<T>
        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_SC_UserTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SC_UserTable");
            builder.HasKey(e => e.ID);
            builder.Property(e => e.ID).ValueGeneratedNever();
            builder.Property(e => e.UserName).HasMaxLength(32).IsUnicode(false);
            // The phone is capped at 16 non-Unicode characters, so longer values fail when saved
            // where the database enforces the length.
            builder.Property(e => e.UserPhone).HasMaxLength(16).IsUnicode(false);
            builder.Property(e => e.ReleaseCount);
            builder.Property(e => e.TopReleaseCount);
            builder.Property(e => e.TopTotalAccount);
            builder.Property(e => e.CreateTime);
            builder.Property(e => e.Appid).HasMaxLength(32).IsUnicode(false);
            builder.Property(e => e.AppsTemplateId);
            // Concurrent edits to the same user are caught through this token when SaveChanges
            // runs.
            builder.Property(e => e.RowVersion).IsRowVersion();
            builder.Property(e => e.IsDelete);
            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_SC_UserTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SC_UserTable_BrilaVik_MiniappsTemplateTable");
        }
        #endregion
    }
    #endregion
}
