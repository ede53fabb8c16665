/*
 * Maps the shop-function lookup to its table, with an ID key and a FunctionName column capped at 8
 * non-Unicode characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    internal class BrilaVik_MiniappsTemplate_RPT_ShopFunctionTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_ShopFunctionTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_ShopFunctionTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_ShopFunctionTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_ShopFunctionTable");
            // Unlike the maps that call ValueGeneratedNever, this key is left to EF Core
            // conventions, which decide from the ID type whether values are generated.
            builder.HasKey(e => e.ID);
            
            // Properties
            builder.Property(e => e.ID);
            builder.Property(e => e.FunctionName).HasMaxLength(8).IsUnicode(false);
        }
    }
}
