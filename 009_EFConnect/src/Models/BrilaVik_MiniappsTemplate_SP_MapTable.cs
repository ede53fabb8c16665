/*
 * Entity model for a map entry in a content list, linking a shared map record through MapId and
 * its parent content list through ContentListId, with a sort value.
 */
using System;

namespace EF.Connect.Models {
    using System;
    
    public class BrilaVik_MiniappsTemplate_SP_MapTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_SP_MapTable() {
        }
    
        public virtual BrilaVik_CommonMapInfo BrilaVik_CommonMapInfo { get; set; }
        public virtual BrilaVik_MiniappsTemplate_SP_ContentListTable BrilaVik_MiniappsTemplate_SP_ContentListTable { get; set; }
    
        public System.Guid ID { get; set; }
        public Nullable<System.Guid> MapId { get; set; }
        public Nullable<int> Sort { get; set; }
        public Nullable<System.Guid> ContentListId { get; set; }
    }
}
