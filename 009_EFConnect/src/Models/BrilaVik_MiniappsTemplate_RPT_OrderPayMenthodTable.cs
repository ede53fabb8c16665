/*
 * Lookup entity for payment methods with an int key and a name, collecting the group, local and
 * take-out orders that reference it.
 */
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_OrderPayMenthodTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_OrderPayMenthodTable()
        {
            // All three sets start empty, so code can add orders of any kind to a new method
            // without null checks.
            BrilaVik_MiniappsTemplate_RPT_OrderGroupTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_OrderGroupTable>();
            BrilaVik_MiniappsTemplate_RPT_OrderLocalTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_OrderLocalTable>();
            BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable>();
        }
        // Pk
        public int ID { get; set; }
        /// <summary>
        /// Each order type stores only the int PayMethod code; this name is the readable side.
        /// </summary>
        public string PayMethodName { get; set; }
        // Navigations
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_OrderGroupTable> BrilaVik_MiniappsTemplate_RPT_OrderGroupTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_OrderLocalTable> BrilaVik_MiniappsTemplate_RPT_OrderLocalTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable> BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet { get; set; }
    }
}
