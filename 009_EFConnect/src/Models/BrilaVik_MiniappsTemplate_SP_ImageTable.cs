/*
 * Entity model for an image URL with a sort value, attached to one content-list module through the
 * nullable ContentListId.
 */
using System;

namespace EF.Connect.Models {
    using System;

    public class BrilaVik_MiniappsTemplate_SP_ImageTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_SP_ImageTable() {
        }

        public virtual BrilaVik_MiniappsTemplate_SP_ContentListTable BrilaVik_MiniappsTemplate_SP_ContentListTable { get; set; }

        public System.Guid ID { get; set; }
        public string ImageUrl { get; set; }
        public Nullable<int> Sort { get; set; }
        public Nullable<System.Guid> ContentListId { get; set; }
    }
}
