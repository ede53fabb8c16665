/*
 * Entity for a group order: member, order number, type, item count, amount and official amount,
 * payment method, goods code, mass number, remark, time and state, plus links to the type,
 * payment-method, state and template entities.
 */
using System;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_OrderGroupTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_OrderGroupTable()
        {
        }
        // Pk
        public Guid ID { get; set; }
        public Guid? MemberId { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// OrderType, PayMethod and OrderState are int codes whose texts live in the lookup
        /// entities referenced below.
        /// </summary>
        public int? OrderType { get; set; }
        public int? GardenCount { get; set; }
        public double? Account { get; set; }
        /// <summary>
        /// Kept beside Account as a separate nullable double; the class does not derive one from
        /// the other.
        /// </summary>
        public double? OfficialAccount { get; set; }
        public int? PayMethod { get; set; }
        public string GoodsCode { get; set; }
        public string MassNumber { get; set; }
        public string Remark { get; set; }
        public DateTime? CreateTime { get; set; }
        public int? OrderState { get; set; }
        public string Appid { get; set; }
        public Guid? AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        public bool IsDelete { get; set; }
        // Navigations
        public virtual BrilaVik_MiniappsTemplate_RPT_OrderTypeTable BrilaVik_MiniappsTemplate_RPT_OrderTypeTable { get; set; }
        public virtual BrilaVik_MiniappsTemplate_RPT_OrderPayMenthodTable BrilaVik_MiniappsTemplate_RPT_OrderPayMenthodTable { get; set; }
        public virtual BrilaVik_MiniappsTemplate_RPT_OrderStateTable BrilaVik_MiniappsTemplate_RPT_OrderStateTable { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    }
}
