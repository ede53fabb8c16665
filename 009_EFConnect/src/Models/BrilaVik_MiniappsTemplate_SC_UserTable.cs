/*
 * Entity model for a posting user with name, phone, release counters, top-post total and create
 * time, linked to a template row and to the info posts this user made.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models {
    public class BrilaVik_MiniappsTemplate_SC_UserTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_SC_UserTable() {
            // The posts set starts empty, so it is never null on a new user.
            this.BrilaVik_MiniappsTemplate_SC_InfoTableSet = new HashSet<BrilaVik_MiniappsTemplate_SC_InfoTable>();
        }
    
        public virtual ICollection<BrilaVik_MiniappsTemplate_SC_InfoTable> BrilaVik_MiniappsTemplate_SC_InfoTableSet { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    
        public System.Guid ID { get; set; }
        public string UserName { get; set; }
        public string UserPhone { get; set; }
        /// <summary>
        /// ReleaseCount, TopReleaseCount and TopTotalAccount are stored values; this class does not
        /// compute them from the posts collection, so they change only when something sets them.
        /// </summary>
        public Nullable<int> ReleaseCount { get; set; }
        public Nullable<int> TopReleaseCount { get; set; }
        public Nullable<double> TopTotalAccount { get; set; }
        public Nullable<System.DateTime> CreateTime { get; set; }
        public string Appid { get; set; }
        public Nullable<System.Guid> AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        public bool IsDelete { get; set; }
    
    }
}
