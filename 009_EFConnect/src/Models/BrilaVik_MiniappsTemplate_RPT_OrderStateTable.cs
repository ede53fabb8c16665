/*
 * Lookup entity for order states with an int key and a name, grouping the orders of all three
 * order types that carry it.
 */
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_OrderStateTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_OrderStateTable()
        {
            // Each set begins empty on construction, so none of the three is null on a new
            // instance.
            BrilaVik_MiniappsTemplate_RPT_OrderGroupTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_OrderGroupTable>();
            BrilaVik_MiniappsTemplate_RPT_OrderLocalTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_OrderLocalTable>();
            BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable>();
        }
        // Pk
        public int ID { get; set; }
        /// <summary>
        /// Display name for the state; the orders themselves store only the int code.
        /// </summary>
        public string OrderStateName { get; set; }
        // Navigations
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_OrderGroupTable> BrilaVik_MiniappsTemplate_RPT_OrderGroupTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_OrderLocalTable> BrilaVik_MiniappsTemplate_RPT_OrderLocalTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable> BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet { get; set; }
    }
}
