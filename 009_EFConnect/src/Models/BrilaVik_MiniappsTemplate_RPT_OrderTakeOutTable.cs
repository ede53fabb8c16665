/*
 * Entity for a take-out order: the shared order fields plus a shipping map id, a delivery method
 * code, a consignee name and phone. It links to type, payment-method, state, delivery-method, map
 * and template entities, so one row touches more lookups than the group or local orders.
 */
using System;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable()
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
        /// Nullable Guid for the shipping address record reached through the map navigation.
        /// </summary>
        public Guid? ShippingMapId { get; set; }
        /// <summary>
        /// Int code tied to the delivery-method lookup, whose ID is also an int.
        /// </summary>
        public int? ShippingMethod { get; set; }
        public string Consignee { get; set; }
        public string ConigneePhone { get; set; }
        public string Remark { get; set; }
        public DateTime? CreateTime { get; set; }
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
        public virtual BrilaVik_CommonMapInfo BrilaVik_CommonMapInfo { get; set; }
        public virtual BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTable BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTable { get; set; }
        public virtual BrilaVik_MiniappsTemplate_RPT_OrderStateTable BrilaVik_MiniappsTemplate_RPT_OrderStateTable { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    }
}
