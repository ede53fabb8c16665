/*
 * Join entity pairing one menu item with one order-form record through two nullable Guid ids and
 * navigations to both sides.
 */
using System;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTable()
        {
        }
        // Pk
        public Guid ID { get; set; }
        public Guid? SubeOrderId { get; set; }
        public Guid? MenuListId { get; set; }
        // Navigations
        public virtual BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTable BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTable { get; set; }
        public virtual BrilaVik_MiniappsTemplate_RPT_MenuListTable BrilaVik_MiniappsTemplate_RPT_MenuListTable { get; set; }
    }
}
