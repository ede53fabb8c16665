/*
 * Entity model for a reservation setting per template, holding an open flag and the collection of
 * reservation forms filed under it, each of which points back through its SubOrderId.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models {
    public class BrilaVik_MiniappsTemplate_RPT_SubeOrderTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_RPT_SubeOrderTable() {
            // Initialising the form set here lets new forms be attached through Add on an unsaved
            // setting.
            this.BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTable>();
        }
    
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTable> BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTableSet { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    
        public System.Guid ID { get; set; }
        /// <summary>
        /// IsOpen is a plain bool and is false on a new object.
        /// </summary>
        public bool IsOpen { get; set; }
        public string Appid { get; set; }
        public Nullable<System.Guid> AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        public bool IsDelete { get; set; }

    }
}
