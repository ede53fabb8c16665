/*
 * Maps the delivery-method entity to its table with a key and one name column of at most 16
 * non-Unicode characters. It configures no row version, IsDelete column or relationships.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;

namespace EF.Connect.Map
{
    class BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTableMap : IEntityTypeConfiguration<BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTable>
    {
        public BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTableMap()
        {

        }

        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTable> builder)
        {
            builder.ToTable("BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTable");

            builder.HasKey(e => e.ID);

            // Unlike the other maps here, this one does not call ValueGeneratedNever, so EF
            // conventions decide how the key gets its value.
            builder.Property(e => e.ID);


            builder.Property(e => e.MethodName)
                .HasMaxLength(16)
                .IsUnicode(false);
        }
    }
}
