/*
 * Entity model for a form block inside a content list, owning radio and text field collections and
 * linked to its parent content list by ContentListId. It also stores a FormId, a ModuleId and a
 * non-nullable ModuleType of its own.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models {
    public class BrilaVik_MiniappsTemplate_SP_FormTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_SP_FormTable() {
            // Both field sets start empty, so fields can be added to an unsaved form and neither
            // collection is null.
            this.BrilaVik_MiniappsTemplate_SP_FormRadioTableSet = new HashSet<BrilaVik_MiniappsTemplate_SP_FormRadioTable>();
            this.BrilaVik_MiniappsTemplate_SP_FormTextTableSet = new HashSet<BrilaVik_MiniappsTemplate_SP_FormTextTable>();
        }
    
        public virtual ICollection<BrilaVik_MiniappsTemplate_SP_FormRadioTable> BrilaVik_MiniappsTemplate_SP_FormRadioTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_SP_FormTextTable> BrilaVik_MiniappsTemplate_SP_FormTextTableSet { get; set; }
        public virtual BrilaVik_MiniappsTemplate_SP_ContentListTable BrilaVik_MiniappsTemplate_SP_ContentListTable { get; set; }
    
        public System.Guid ID { get; set; }
        public Nullable<int> Sort { get; set; }
        public Nullable<System.Guid> ContentListId { get; set; }
        /// <summary>
        /// FormId is separate from the key ID; child fields use their own FormId values for their
        /// link to a form.
        /// </summary>
        public Nullable<System.Guid> FormId { get; set; }
        public Nullable<System.Guid> ModuleId { get; set; }
        public int ModuleType { get; set; }
    
    }
}
