/*
 * Parent entity for line-order entries, with an IsOpen switch, an optional template link and a
 * collection of its form rows.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_LineOrderTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_LineOrderTable()
        {
            // Starts the entries collection empty rather than null, so a new parent can take
            // children right away.
            BrilaVik_MiniappsTemplate_RPT_LineOrderFormTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_LineOrderFormTable>();
        }
        // Pk
        public Guid ID { get; set; }
        /// <summary>
        /// False on a new instance.
        /// </summary>
        public bool IsOpen { get; set; }
        //自动生成appsTemplateId
        public Guid? AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        public bool IsDelete { get; set; }
        // Navigations
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_LineOrderFormTable> BrilaVik_MiniappsTemplate_RPT_LineOrderFormTableSet { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    }
}
