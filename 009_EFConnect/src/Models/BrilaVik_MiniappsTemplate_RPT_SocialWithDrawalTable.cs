/*
 * Entity model for a discount offer record with a name, counts, a reduce price, a threshold price,
 * validity start and end times, a per-user limit and instructions, linked to a template row.
 */
using System;

namespace EF.Connect.Models {
    using System;
    
    public class BrilaVik_MiniappsTemplate_RPT_SocialWithDrawalTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_RPT_SocialWithDrawalTable() {
        }
    
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    
        public System.Guid ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Count, EachNumber and LimitNumber are independent nullable integers; no relation between
        /// them is enforced in this class.
        /// </summary>
        public Nullable<int> Count { get; set; }
        public Nullable<int> EachNumber { get; set; }
        public Nullable<double> ReducePrice { get; set; }
        /// <summary>
        /// EffectiveTime and OverTime are both nullable, so an offer may have no start, no end, or
        /// neither.
        /// </summary>
        public Nullable<System.DateTime> EffectiveTime { get; set; }
        public Nullable<System.DateTime> OverTime { get; set; }
        public Nullable<double> DoorsillPrice { get; set; }
        public Nullable<int> LimitNumber { get; set; }
        public string Instructions { get; set; }
        public byte[] RowVersion { get; set; }
        public string Appid { get; set; }
        public Nullable<System.Guid> AppsTemplateId { get; set; }
        public bool IsDelete { get; set; }
    
    }
}
