/*
 * Entity model for a phone entry with a number, a display name and a sort value, attached to one
 * content-list module through ContentListId.
 */
using System;

namespace EF.Connect.Models {
    using System;

    public class BrilaVik_MiniappsTemplate_SP_PhoneTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_SP_PhoneTable() {
        }

        public virtual BrilaVik_MiniappsTemplate_SP_ContentListTable BrilaVik_MiniappsTemplate_SP_ContentListTable { get; set; }

        public System.Guid ID { get; set; }
        public string Phone { get; set; }
        public string Name { get; set; }
        public Nullable<int> Sort { get; set; }
        public Nullable<System.Guid> ContentListId { get; set; }
    }
}
