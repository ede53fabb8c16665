/*
 * Maps the radio-option entity to its table with an application-assigned ID, length caps on three
 * non-Unicode text columns and a many-to-one link to the form entity through FormId. Properties
 * listed without options keep EF Core's default column mapping.
 */
using System;
using Microsoft.EntityFrameworkCore;
using EF.Connect.Models;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_SP_FormRadioTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_SP_FormRadioTable>
    {
        public BrilaVik_MiniappsTemplate_SP_FormRadioTableMap()
        {

        }

        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<BrilaVik_MiniappsTemplate_SP_FormRadioTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_SP_FormRadioTable");
            builder.HasKey(e => e.ID);

            builder.Property(e => e.ID)
                .ValueGeneratedNever();

            // IsUnicode(false) gives a non-Unicode column type, and HasMaxLength caps Text at 32
            // characters; ChooseRadio and RadioContent below are capped at 8 and 32.
            builder.Property(e => e.Text)
                .HasMaxLength(32)
                .IsUnicode(false);

            builder.Property(e => e.ChooseRadio)
                .HasMaxLength(8)
                .IsUnicode(false);

            builder.Property(e => e.RadioContent)
                .HasMaxLength(32)
                .IsUnicode(false);

            builder.Property(e => e.Content);

            builder.Property(e => e.RadioName);

            builder.Property(e => e.Sort);

            builder.Property(e => e.FormId);

            // Many radio rows may share one FormId, and HasConstraintName sets the foreign key's
            // name in the schema in place of the generated default.
            builder.HasOne(d => d.BrilaVik_MiniappsTemplate_SP_FormTable)
                .WithMany(p => p.BrilaVik_MiniappsTemplate_SP_FormRadioTableSet)
                .HasForeignKey(d => d.FormId)
                .HasConstraintName("FK_BrilaVik_MiniappsTemplate_SP_FormRadioTable_BrilaVik_MiniappsTemplate_SP_FormTable");

        }
    }
}
