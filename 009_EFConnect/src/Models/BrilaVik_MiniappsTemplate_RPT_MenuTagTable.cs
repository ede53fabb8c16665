/*
 * Entity for a tag on a menu item, with a name, sort number, app id, optional template and an
 * optional parent item.
 */
using System;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_MenuTagTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_MenuTagTable()
        {
        }
        // Pk
        public Guid ID { get; set; }
        //标签名称
        public string TagName { get; set; }
        //排序
        public int? Sort { get; set; }
        //编号
        public string Appid { get; set; }
        //更新行
        public byte[] RowVersion { get; set; }
        //自动生成appsTemplateId
        public Guid? AppsTemplateId { get; set; }
        /// <summary>
        /// Nullable, so a tag can be stored without a menu item.
        /// </summary>
        public Guid? MenuListId { get; set; }
        /// <summary>
        /// False on a new instance.
        /// </summary>
        public bool IsDelete { get; set; }
        // Navigations
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
        public virtual BrilaVik_MiniappsTemplate_RPT_MenuListTable BrilaVik_MiniappsTemplate_RPT_MenuListTable { get; set; }
    }
}
