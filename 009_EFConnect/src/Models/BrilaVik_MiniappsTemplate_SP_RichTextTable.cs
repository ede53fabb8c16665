/*
 * Entity model for a rich-text block with its content and a sort value, attached to one
 * content-list module through ContentListId.
 */
using System;

namespace EF.Connect.Models {
    using System;

    public class BrilaVik_MiniappsTemplate_SP_RichTextTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_SP_RichTextTable() {
        }

        public virtual BrilaVik_MiniappsTemplate_SP_ContentListTable BrilaVik_MiniappsTemplate_SP_ContentListTable { get; set; }

        public System.Guid ID { get; set; }
        public string TextContent { get; set; }
        public Nullable<int> Sort { get; set; }
        public Nullable<System.Guid> ContentListId { get; set; }
    }
}
