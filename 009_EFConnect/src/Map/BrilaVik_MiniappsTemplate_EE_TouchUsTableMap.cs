/*
 * Tells EF Core how the TouchUs entity is stored. It sets a caller-supplied ID key, non-Unicode
 * text columns for the image URLs and phone, and a row-version token. It also adds two many-to-one
 * links: MapId to a common map-info row and AppsTemplateId to the template table.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_EE_TouchUsTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_EE_TouchUsTable>
    {
        public BrilaVik_MiniappsTemplate_EE_TouchUsTableMap()
        {

        }

        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<BrilaVik_MiniappsTemplate_EE_TouchUsTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_EE_TouchUsTable");

            builder.HasKey(e => e.ID);

            builder.Property(e => e.ID)
                .ValueGeneratedNever();

            builder.Property(e => e.ImageUrl)
                .HasMaxLength(128)
                .IsUnicode(false);

            builder.Property(e => e.QrCodeImgUrl)
                .HasMaxLength(128)
                .IsUnicode(false);

            // Phone is capped at 16 characters, so a formatted number with spaces or a country
            // prefix must still fit in that width.
            builder.Property(e => e.Phone)
                .HasMaxLength(16)
                .IsUnicode(false);

            // MapId is the foreign key for the map-info relationship configured below; this call
            // itself adds nothing beyond conventions.
            builder.Property(e => e.MapId);

            builder.Property(e => e.Appid)
                .HasMaxLength(32)
                .IsUnicode(false);

            builder.Property(e => e.AppsTemplateId);

            builder.Property(e => e.RowVersion)
                .IsRowVersion();

            builder.Property(e => e.IsDelete);

            // The two relationships are independent: a row links to one map-info row and one
            // template row. Each parent lists its rows in its own
            // BrilaVik_MiniappsTemplate_EE_TouchUsTableSet collection.
            builder.HasOne(d => d.BrilaVik_CommonMapInfo)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_EE_TouchUsTableSet)
                .HasForeignKey(d => d.MapId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_EE_TouchUsTable_BrilaVik_CommonMapInfo");

            builder.HasOne(d => d.BrilaVik_MiniappsTemplateTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_EE_TouchUsTableSet)
                .HasForeignKey(d => d.AppsTemplateId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_EE_TouchUsTable_BrilaVik_MiniappsTemplateTable");
        }
    }
}
