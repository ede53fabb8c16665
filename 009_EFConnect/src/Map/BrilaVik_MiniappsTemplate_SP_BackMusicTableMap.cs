/*
 * Maps the BackMusic entity to its table. It has a key assigned in code, a MusicUrl of up to 128
 * non-Unicode characters, a Sort value and the id of its content list. Its one relationship ties
 * each row to a content-list entity, which exposes these rows through its BackMusic collection.
 * Unlike the SC maps with row-version tokens, this map has no concurrency token.
 */
using System;

namespace EF.Connect.Map
{
    using EF.Connect.Models;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    #region Map类
    /// <summary>
    /// Map : BrilaVik_MiniappsTemplate_SP_BackMusicTable类
    /// </summary>
    internal class BrilaVik_MiniappsTemplate_SP_BackMusicTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SP_BackMusicTable>
    {
        #region 构造函数
        public BrilaVik_MiniappsTemplate_SP_BackMusicTableMap()
        { }
        #endregion
        #region IEntityTypeConfiguration<T>
        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_SP_BackMusicTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SP_BackMusicTable");
            builder.HasKey(e => e.ID);
            builder.Property(e => e.ID).ValueGeneratedNever();
            builder.Property(e => e.MusicUrl).HasMaxLength(128).IsUnicode(false);
            builder.Property(e => e.Sort);
            builder.Property(e => e.ContentListId);
            // ContentListId is the foreign key here. The constraint name only matters when the
            // schema is generated.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_SP_ContentListTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_SP_BackMusicTableSet)
                .HasForeignKey(d => d.ContentListId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SP_BackMusicTable_BrilaVik_MiniappsTemplate_SP_ContentListTable");
        }
        #endregion
    }
    #endregion
}
