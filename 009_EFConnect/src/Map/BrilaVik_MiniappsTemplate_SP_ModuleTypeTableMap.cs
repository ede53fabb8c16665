/*
 * Maps the module-type entity to its table with an integer key and a name of at most 16
 * non-Unicode characters.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_MiniappsTemplate_SP_ModuleTypeTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SP_ModuleTypeTable>
    {
        public BrilaVik_MiniappsTemplate_SP_ModuleTypeTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_SP_ModuleTypeTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SP_ModuleTypeTable");

            builder.HasKey(e => e.ID);

            // Unlike the header's Guid key, no ValueGeneratedNever call is made, so EF's default
            // of generating integer keys on insert applies.
            builder.Property(e => e.ID);

            builder.Property(e => e.Name)
                .HasMaxLength(16)
                .IsUnicode(false);
        }
    }
}
