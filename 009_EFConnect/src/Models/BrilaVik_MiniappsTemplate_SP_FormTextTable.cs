/*
 * Entity model for one text field on a form, with text, a name and a sort value, attached to a
 * form row through the nullable FormId.
 */
using System;

namespace EF.Connect.Models {
    using System;
    
    public class BrilaVik_MiniappsTemplate_SP_FormTextTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_SP_FormTextTable() {
        }
    
        public virtual BrilaVik_MiniappsTemplate_SP_FormTable BrilaVik_MiniappsTemplate_SP_FormTable { get; set; }
    
        public System.Guid ID { get; set; }
        public string Text { get; set; }
        public string Name { get; set; }
        public Nullable<int> Sort { get; set; }
        public Nullable<System.Guid> FormId { get; set; }
    }
}
