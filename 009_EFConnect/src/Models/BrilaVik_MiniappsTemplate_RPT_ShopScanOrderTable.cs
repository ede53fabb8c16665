/*
 * Entity model for a scan-to-order setting per template: an open flag, the template link and the
 * collection of desk rows, each carrying a QR code URL, that point back to it by ScanOrderId.
 */
using System;

namespace EF.Connect.Models {
    using System;
    using System.Collections.Generic;
    
    public class BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTable() {
            // Starting the desk set as an empty HashSet means a new setting can take desks via Add
            // before it has been saved.
            this.BrilaVik_MiniappsTemplate_RPT_ScanOrderDeskTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_ScanOrderDeskTable>();
        }
    
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_ScanOrderDeskTable> BrilaVik_MiniappsTemplate_RPT_ScanOrderDeskTableSet { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    
        public System.Guid ID { get; set; }
        /// <summary>
        /// IsOpen is a nullable bool, so it has three states: true, false, or null when it has not
        /// been set.
        /// </summary>
        public Nullable<bool> IsOpen { get; set; }
        public string Appid { get; set; }
        public Nullable<System.Guid> AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        public bool IsDelete { get; set; }
    
    }
}
