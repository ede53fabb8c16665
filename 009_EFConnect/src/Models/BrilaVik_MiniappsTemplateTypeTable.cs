/*
 * Lookup entity for a template type, with an int ID, an optional TemplateId, a name, a remark and
 * a nullable start flag, plus the template instances and menu entries that reference it.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public partial class BrilaVik_MiniappsTemplateTypeTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplateTypeTable()
        {
            // Both sets start empty on a new instance.
            this.BrilaVik_MiniappsTemplateTableSet = new HashSet<BrilaVik_MiniappsTemplateTable>();
            this.BrilaVik_MiniappsTemplateMenusTableSet = new HashSet<BrilaVik_MiniappsTemplateMenusTable>();
        }
        public virtual ICollection<BrilaVik_MiniappsTemplateTable> BrilaVik_MiniappsTemplateTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplateMenusTable> BrilaVik_MiniappsTemplateMenusTableSet { get; set; }

        public int ID { get; set; }
        /// <summary>
        /// This is separate from ID and nullable, and nothing here relates the two.
        /// </summary>
        public Nullable<int> TemplateId { get; set; }
        public string TemplateName { get; set; }
        public string TemplateRemark { get; set; }
        /// <summary>
        /// Because this is a nullable bool, a type can be true, false or unset, so filters treat
        /// null explicitly.
        /// </summary>
        public Nullable<bool> IsStart { get; set; }
    }
}
