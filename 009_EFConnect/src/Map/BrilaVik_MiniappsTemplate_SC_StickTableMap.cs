/*
 * Maps the stick entity to its table. It has a key assigned in code, time, amount and rule-update
 * columns, the Appid, a row-version token and a delete flag. It also has a many-to-one link to the
 * template entity, whose collection lists these rows.
 */
namespace EF.Connect.Map
{
    using EF.Connect.Models;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    #region Map类
    /// <summary>
    /// Map : BrilaVik_MiniappsTemplate_SC_StickTable类
    /// </summary>
    internal class BrilaVik_MiniappsTemplate_SC_StickTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SC_StickTable>
    {
        #region 构造函数
        public BrilaVik_MiniappsTemplate_SC_StickTableMap()
        { }
        #endregion
        #region IEntityTypeConfiguration<T>
        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_SC_StickTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SC_StickTable");
            builder.HasKey(e => e.ID);
            // The store never generates these IDs, so callers must set them before inserting.
            builder.Property(e => e.ID).ValueGeneratedNever();
            builder.Property(e => e.StickTime);
            builder.Property(e => e.StickAmount);
            builder.Property(e => e.RuleUpdateTime);
            builder.Property(e => e.Appid).HasMaxLength(32).IsUnicode(false);
            builder.Property(e => e.AppsTemplateId);
            builder.Property(e => e.RowVersion).IsRowVersion();
            // IsDelete is mapped as a plain column. Nothing here filters flagged rows out of
            // queries.
            builder.Property(e => e.IsDelete);
            // Ties AppsTemplateId to the template entity. The constraint name only affects
            // generated schemas.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_SC_StickTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SC_StickTable_BrilaVik_MiniappsTemplateTable");
        }
        #endregion
    }
    #endregion
}
