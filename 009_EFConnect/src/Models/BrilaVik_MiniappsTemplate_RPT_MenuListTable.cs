/*
 * Entity for one menu item, the hub of the menu tables: it points to a category, a standard record
 * and a template, and collects its tags and its links to order records. Fields cover name, price,
 * stock, local and take-out flags, a state code and sort order.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_MenuListTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_MenuListTable()
        {
            // Both sets start empty, so tags and order links can be added to a new item directly.
            BrilaVik_MiniappsTemplate_RPT_MenuTagTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MenuTagTable>();
            BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTable>();
        }
        // Pk
        public Guid ID { get; set; }
        //菜名
        public string GardenName { get; set; }
        //菜类
        public Guid? GardenClassId { get; set; }
        //菜规
        public Guid? GargenStandard { get; set; }
        //价格
        public double? Price { get; set; }
        //库存
        public int? Store { get; set; }
        //堂食
        public bool IsLocal { get; set; }
        //外卖
        public bool IsTakeOut { get; set; }
        //状态
        public int? State { get; set; }
        //排序
        public int? Sort { get; set; }
        //指定appid
        public string Appid { get; set; }
        //自动生成appsTemplateId
        public Guid? AppsTemplateId { get; set; }
        //更新行
        public byte[] RowVersion { get; set; }
        /// <summary>
        /// Like IsLocal and IsTakeOut, this bool starts false on a new instance.
        /// </summary>
        public bool IsDelete { get; set; }
        // Navigations
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MenuTagTable> BrilaVik_MiniappsTemplate_RPT_MenuTagTableSet { get; set; }
        /// <summary>
        /// Join rows linking this item to order forms, one row per link.
        /// </summary>
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTable> BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTableSet { get; set; }
        public virtual BrilaVik_MiniappsTemplate_RPT_MenuClassTable BrilaVik_MiniappsTemplate_RPT_MenuClassTable { get; set; }
        public virtual BrilaVik_MiniappsTemplate_RPT_MenuStandardTable BrilaVik_MiniappsTemplate_RPT_MenuStandardTable { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    }
}
