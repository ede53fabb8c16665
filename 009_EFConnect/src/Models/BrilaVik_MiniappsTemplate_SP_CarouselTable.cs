/*
 * Entity model for a carousel image URL with a sort value, attached to one content-list module
 * through the nullable ContentListId.
 */
using System;

namespace EF.Connect.Models {
    using System;

    public class BrilaVik_MiniappsTemplate_SP_CarouselTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_SP_CarouselTable() {
        }

        public virtual BrilaVik_MiniappsTemplate_SP_ContentListTable BrilaVik_MiniappsTemplate_SP_ContentListTable { get; set; }

        public System.Guid ID { get; set; }
        public string CarouselUrl { get; set; }
        public Nullable<int> Sort { get; set; }
        public Nullable<System.Guid> ContentListId { get; set; }
    }
}
