/*
 * Entity model for a user report with informer, accused person and phone, reported info index,
 * cause and report time, linked to a processing-state lookup and a template row.
 */
using System;

namespace EF.Connect.Models {
    public class BrilaVik_MiniappsTemplate_SC_InformantTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_SC_InformantTable() {
        }
    
        public virtual BrilaVik_MiniappsTemplate_SC_InformStateTable BrilaVik_MiniappsTemplate_SC_InformStateTable { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    
        public System.Guid ID { get; set; }
        public string Informer { get; set; }
        public string PersonBeAccused { get; set; }
        public string PersonBeAccusedPhone { get; set; }
        /// <summary>
        /// InformInfoIndex is a plain string, so nothing in this class ties it to a specific post
        /// row.
        /// </summary>
        public string InformInfoIndex { get; set; }
        public string InformCause { get; set; }
        /// <summary>
        /// ProcessStateId is a nullable int matching the integer ID of
        /// BrilaVik_MiniappsTemplate_SC_InformStateTable.
        /// </summary>
        public Nullable<int> ProcessStateId { get; set; }
        public Nullable<System.DateTime> InformTime { get; set; }
        public byte[] RowVersion { get; set; }
        public string Appid { get; set; }
        public Nullable<System.Guid> AppsTemplateId { get; set; }
        public bool IsDelete { get; set; }
    
    }
}
