/*
 * Maps template type rows with an ID key, a TemplateId value, a name of up to 16 non-Unicode
 * characters, a remark of up to 256, and an IsStart column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplateTypeTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplateTypeTable>
    {
        public BrilaVik_MiniappsTemplateTypeTableMap()
        {

        }

        public void Configure(EntityTypeBuilder<BrilaVik_MiniappsTemplateTypeTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplateTypeTable");

            builder.HasKey(e => e.ID);

            builder.Property(e => e.ID);

            // TemplateId is separate from the ID key; the menus map links menus to this table
            // through ID, not TemplateId.
            builder.Property(e => e.TemplateId);

            builder.Property(e => e.TemplateName)
                .HasMaxLength(16)
                .IsUnicode(false);

            builder.Property(e => e.TemplateRemark)
                .HasMaxLength(256)
                .IsUnicode(false);

            builder.Property(e => e.IsStart);
        }
    }
}
