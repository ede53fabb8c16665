/*
 * Entity model for one info post with details text, an image URL and a release time, linked to a
 * category, a posting user, a shared map record and a template row through nullable Guid keys.
 */
using System;

namespace EF.Connect.Models {
    using System;
    
    public class BrilaVik_MiniappsTemplate_SC_InfoTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_SC_InfoTable() {
        }
    
        public virtual BrilaVik_MiniappsTemplate_SC_ClassifyTable BrilaVik_MiniappsTemplate_SC_ClassifyTable { get; set; }
        public virtual BrilaVik_MiniappsTemplate_SC_UserTable BrilaVik_MiniappsTemplate_SC_UserTable { get; set; }
        public virtual BrilaVik_CommonMapInfo BrilaVik_CommonMapInfo { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    
        public System.Guid ID { get; set; }
        /// <summary>
        /// ClassifyId and UserId are nullable Guids matching the Guid keys of the category and user
        /// models, whose collections list these posts.
        /// </summary>
        public Nullable<System.Guid> ClassifyId { get; set; }
        public string InfoDetails { get; set; }
        public string InfoImageUrl { get; set; }
        public Nullable<System.Guid> UserId { get; set; }
        public Nullable<System.Guid> MapId { get; set; }
        public Nullable<System.DateTime> ReleaseTime { get; set; }
        public string Appid { get; set; }
        public Nullable<System.Guid> AppsTemplateId { get; set; }
        /// <summary>
        /// IsTop is a plain bool, and unlike most sibling models this one has no IsDelete flag.
        /// </summary>
        public bool IsTop { get; set; }
        public byte[] RowVersion { get; set; }
    }
}
