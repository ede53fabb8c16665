/*
 * Entity for a menu standard with a name, a count, a sort number, an app id and an optional
 * template, listing the menu items that use it.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_MenuStandardTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_MenuStandardTable()
        {
            // Set starts empty, so a new standard never exposes a null item list.
            BrilaVik_MiniappsTemplate_RPT_MenuListTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MenuListTable>();
        }
        // Pk
        public Guid ID { get; set; }
        //菜规名称
        public string StandardName { get; set; }
        //菜规数量
        public int? StandardCount { get; set; }
        //排序
        public int? Sort { get; set; }
        //更新行
        public byte[] RowVersion { get; set; }
        //指定appid
        public string Appid { get; set; }
        //自动生成appsTemplateId
        public Guid? AppsTemplateId { get; set; }
        /// <summary>
        /// False for a new instance.
        /// </summary>
        public bool IsDelete { get; set; }
        // Navigations
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MenuListTable> BrilaVik_MiniappsTemplate_RPT_MenuListTableSet { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    }
}
