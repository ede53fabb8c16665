/*
 * Lookup entity with an int key and a method name, referenced from the two take-out table types
 * through the collections it holds.
 */
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTable()
        {
            // Both collections start as empty HashSets, so code can add to them on a fresh
            // instance without a null check.
            BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable>();
            BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTable>();
        }
        // Pk
        public int ID { get; set; }
        public string MethodName { get; set; }
        // Navigations
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable> BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTable> BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTableSet { get; set; }
    }
}
