/*
 * Entity model for pinning rules per template: a pin duration, a pin amount and the time the rule
 * was last updated.
 */
using System;

namespace EF.Connect.Models {
    using System;
    
    public class BrilaVik_MiniappsTemplate_SC_StickTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_SC_StickTable() {
        }
    
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    
        public System.Guid ID { get; set; }
        /// <summary>
        /// StickTime is a nullable int and StickAmount a nullable double, so either may be unset
        /// independently.
        /// </summary>
        public Nullable<int> StickTime { get; set; }
        public Nullable<double> StickAmount { get; set; }
        public Nullable<System.DateTime> RuleUpdateTime { get; set; }
        public string Appid { get; set; }
        public Nullable<System.Guid> AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        public bool IsDelete { get; set; }
    
    }
}
