/*
 * Tells EF Core how the main-table entity is stored. Configure names the table and makes ID a key
 * the caller supplies. It caps the text columns and marks them non-Unicode, adds a row-version
 * concurrency token, and ties each row to one template row through AppsTemplateId.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_EE_MainTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_EE_MainTable>
    {
        public BrilaVik_MiniappsTemplate_EE_MainTableMap()
        {

        }

        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<BrilaVik_MiniappsTemplate_EE_MainTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_EE_MainTable");

            builder.HasKey(e => e.ID);

            // EF never generates this key, so each new entity needs its ID set before SaveChanges;
            // otherwise the insert uses the type's default value.
            builder.Property(e => e.ID)
                .ValueGeneratedNever();

            // The length limit and the non-Unicode flag only shape the column; EF Core does not
            // check the length when saving.
            builder.Property(e => e.Title)
                .HasMaxLength(32)
                .IsUnicode(false);

            builder.Property(e => e.CarouselImageUrl)
                .HasMaxLength(128)
                .IsUnicode(false);

            builder.Property(e => e.Intro)
                .HasMaxLength(256)
                .IsUnicode(false);

            builder.Property(e => e.Appid)
                .HasMaxLength(32)
                .IsUnicode(false);

            builder.Property(e => e.AppsTemplateId);

            builder.Property(e => e.RowVersion)
                .IsRowVersion();

            builder.Property(e => e.IsDelete);


            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_EE_MainTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_EE_MainTable_BrilaVik_MiniappsTemplateTable");
        }
    }
}
