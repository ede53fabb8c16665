/*
 * Entity model for one radio option on a form, holding label text, chosen value, option content,
 * name and a sort value, attached to a form row.
 */
using System;

namespace EF.Connect.Models {
    using System;
    
    public class BrilaVik_MiniappsTemplate_SP_FormRadioTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_SP_FormRadioTable() {
        }
    
        public virtual BrilaVik_MiniappsTemplate_SP_FormTable BrilaVik_MiniappsTemplate_SP_FormTable { get; set; }
    
        public System.Guid ID { get; set; }
        public string Text { get; set; }
        public string ChooseRadio { get; set; }
        public string RadioContent { get; set; }
        public string Content { get; set; }
        public string RadioName { get; set; }
        public Nullable<int> Sort { get; set; }
        /// <summary>
        /// FormId is a nullable Guid matching the Guid key of
        /// BrilaVik_MiniappsTemplate_SP_FormTable, whose radio collection lists these options.
        /// </summary>
        public Nullable<System.Guid> FormId { get; set; }
    }
}
