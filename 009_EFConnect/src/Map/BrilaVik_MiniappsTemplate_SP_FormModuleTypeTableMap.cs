/*
 * Maps the form module-type entity to its table with an integer key and a short name column.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace EF.Connect.Map
{
    internal class BrilaVik_MiniappsTemplate_SP_FormModuleTypeTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SP_FormModuleTypeTable>
    {
        public BrilaVik_MiniappsTemplate_SP_FormModuleTypeTableMap()
        {
        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplate_SP_FormModuleTypeTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SP_FormModuleTypeTable");

            builder.HasKey(e => e.ID);

            // Naming the property adds no setting; without ValueGeneratedNever, EF's default of
            // generating integer keys on insert applies.
            builder.Property(e => e.ID);

            // Name holds at most 8 characters and is stored as non-Unicode text.
            builder.Property(e => e.Name)
                .HasMaxLength(8)
                .IsUnicode(false);
        }
    }
}
