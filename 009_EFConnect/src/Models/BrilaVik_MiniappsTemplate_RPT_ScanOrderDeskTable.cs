/*
 * Entity model for one desk entry, with a desk number and QR code URL; ScanOrderId is a nullable
 * Guid matching the key of BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTable, whose desk collection
 * lists these rows.
 */
using System;

namespace EF.Connect.Models {
    public class BrilaVik_MiniappsTemplate_RPT_ScanOrderDeskTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_RPT_ScanOrderDeskTable() {
        }
    
        public virtual BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTable BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTable { get; set; }
    
        public System.Guid ID { get; set; }
        public Nullable<int> DeskId { get; set; }
        public string QrCodeUrl { get; set; }
        public Nullable<System.Guid> ScanOrderId { get; set; }
    
    }
}
