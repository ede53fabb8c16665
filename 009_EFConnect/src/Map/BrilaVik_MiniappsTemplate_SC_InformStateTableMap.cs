/*
 * Maps the inform-state entity to its own table. It holds only a key and a State column of at most
 * 16 non-Unicode characters, with no relationships or concurrency token.
 */
namespace EF.Connect.Map
{
    using EF.Connect.Models;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    #region Map类
    /// <summary>
    /// Map : BrilaVik_MiniappsTemplate_SC_InformStateTable类
    /// </summary>
    internal class BrilaVik_MiniappsTemplate_SC_InformStateTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SC_InformStateTable>
    {
        #region 构造函数
        public BrilaVik_MiniappsTemplate_SC_InformStateTableMap()
        { }
        #endregion
        #region IEntityTypeConfiguration<T>
        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_SC_InformStateTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SC_InformStateTable");
            builder.HasKey(e => e.ID);
            // This key has no ValueGeneratedNever, so EF Core's key conventions apply. A numeric
            // or Guid ID is treated as generated on insert.
            builder.Property(e => e.ID);
            builder.Property(e => e.State).HasMaxLength(16).IsUnicode(false);
        }
        #endregion
    }
    #endregion
}
