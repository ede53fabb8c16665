/*
 * Entity model for take-out settings: open and business-fit flags, business days, delivery area
 * and method, a delivery amount and a shipping price, linked to a delivery-method row and a
 * template row.
 */
using System;

namespace EF.Connect.Models {
    using System;
    
    public class BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTable() {
        }
    
        public virtual BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTable BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTable { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    
        public System.Guid ID { get; set; }
        /// <summary>
        /// Unlike IsOpen in the scan-order model, these two flags are plain bools and default to
        /// false on a new object.
        /// </summary>
        public bool IsOpen { get; set; }
        public bool isBusinessFit { get; set; }
        public string BusinessDays { get; set; }
        public Nullable<int> DeliveryArea { get; set; }
        public Nullable<int> DeliveryMethod { get; set; }
        /// <summary>
        /// DeliveryAmount and ShippingPrice are nullable doubles, so null means not set, which is
        /// different from a price of 0.
        /// </summary>
        public Nullable<double> DeliveryAmount { get; set; }
        public Nullable<double> ShippingPrice { get; set; }
        public string Appid { get; set; }
        public Nullable<System.Guid> AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        public bool IsDelete { get; set; }
    
    }
}
