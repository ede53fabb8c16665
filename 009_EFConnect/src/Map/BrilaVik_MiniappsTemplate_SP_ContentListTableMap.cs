/*
 * Maps the content-list entity to its table: an ID the application assigns, a 32-character
 * non-Unicode Appid, a row-version token and a many-to-one link to the template entity through
 * AppsTemplateId. The other maps here attach their ContentListId keys to this entity.
 */
using Microsoft.EntityFrameworkCore;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_SP_ContentListTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SP_ContentListTable>
    {
        public BrilaVik_MiniappsTemplate_SP_ContentListTableMap()
        {

        }

        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<BrilaVik_MiniappsTemplate_SP_ContentListTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SP_ContentListTable");
            builder.HasKey(e => e.ID);

            // The database never generates IDs, so each new row needs its ID set before it is
            // saved.
            builder.Property(e => e.ID)
                .ValueGeneratedNever();

            builder.Property(e => e.Appid)
                .HasMaxLength(32)
                .IsUnicode(false);

            builder.Property(e => e.AppsTemplateId);

            builder.Property(e => e.DivSort);

            builder.Property(e => e.ExtInfo);

            builder.Property(e => e.ModuleId);

            builder.Property(e => e.ModuleType);

            // The database sets this value on each insert and update, and a save fails as a
            // concurrency conflict if the stored value has changed since the row was loaded.
            builder.Property(e => e.RowVersion).IsRowVersion();

            builder.Property(e => e.IsDelete);

            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_SP_ContentListTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SP_ContentListTable_BrilaVik_MiniappsTemplateTable");

        }
    }
}
