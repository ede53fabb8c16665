/*
 * Entity for a menu category with a name and an optional sort number, holding the menu items that
 * belong to it and an optional template link.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_MenuClassTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_MenuClassTable()
        {
            // Empty set on construction, so adding items to a new category needs no null check.
            BrilaVik_MiniappsTemplate_RPT_MenuListTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MenuListTable>();
        }
        // Pk
        public Guid ID { get; set; }
        //类别名称
        public string ClassName { get; set; }
        //排序
        public int? Sort { get; set; }
        //指定appid
        public string Appid { get; set; }
        //更新行
        public byte[] RowVersion { get; set; }
        //自动生成appsTemplateId
        public Guid? AppsTemplateId { get; set; }
        /// <summary>
        /// False on a new instance.
        /// </summary>
        public bool IsDelete { get; set; }
        // Navigations
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MenuListTable> BrilaVik_MiniappsTemplate_RPT_MenuListTableSet { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    }
}
