/*
 * Entity for one menu entry of a template type, with a name, a parent id, a sort value and a
 * template-type id.
 */
using System;

namespace EF.Connect.Models
{
    public partial class BrilaVik_MiniappsTemplateMenusTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplateMenusTable()
        {
        }
        public virtual BrilaVik_MiniappsTemplateTypeTable BrilaVik_MiniappsTemplateTypeTable { get; set; }

        public int ID { get; set; }
        public string MenuName { get; set; }
        /// <summary>
        /// No navigation property pairs with ParentId, unlike TemplateTypeId, so following it takes
        /// a separate lookup.
        /// </summary>
        public Nullable<int> ParentId { get; set; }
        public Nullable<int> Sort { get; set; }
        public Nullable<int> TemplateTypeId { get; set; }
    }
}
