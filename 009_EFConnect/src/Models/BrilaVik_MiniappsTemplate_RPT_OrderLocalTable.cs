/*
 * Entity for a local order carrying the same order fields as the group and take-out order types,
 * with a desk number in place of their group or shipping data, and the same four lookup and
 * template links.
 */
using System;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_OrderLocalTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_OrderLocalTable()
        {
        }
        // Pk
        public Guid ID { get; set; }
        public Guid? MemberId { get; set; }
        public string OrderId { get; set; }
        public int? OrderType { get; set; }
        public int? GardenCount { get; set; }
        public double? Account { get; set; }
        public double? OfficialAccount { get; set; }
        public int? PayMethod { get; set; }
        /// <summary>
        /// Nullable int desk number; this is the only field not shared with the other order types.
        /// </summary>
        public int? DeskId { get; set; }
        public string Remark { get; set; }
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// Int state code, read through the order-state navigation below.
        /// </summary>
        public int? OrderState { get; set; }
        public string Appid { get; set; }
        public Guid? AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        /// <summary>
        /// False for a new order.
        /// </summary>
        public bool IsDelete { get; set; }
        // Navigations
        public virtual BrilaVik_MiniappsTemplate_RPT_OrderTypeTable BrilaVik_MiniappsTemplate_RPT_OrderTypeTable { get; set; }
        public virtual BrilaVik_MiniappsTemplate_RPT_OrderPayMenthodTable BrilaVik_MiniappsTemplate_RPT_OrderPayMenthodTable { get; set; }
        public virtual BrilaVik_MiniappsTemplate_RPT_OrderStateTable BrilaVik_MiniappsTemplate_RPT_OrderStateTable { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    }
}
