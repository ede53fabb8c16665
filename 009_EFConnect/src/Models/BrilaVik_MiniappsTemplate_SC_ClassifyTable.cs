/*
 * Entity model for an information category with an image, a name, a sort value and create and
 * update times, linked to a template row and to the info posts filed under it.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models {
    public class BrilaVik_MiniappsTemplate_SC_ClassifyTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_SC_ClassifyTable() {
            // The posts set starts empty, so it is never null on a new category.
            this.BrilaVik_MiniappsTemplate_SC_InfoTableSet = new HashSet<BrilaVik_MiniappsTemplate_SC_InfoTable>();
        }
    
        public virtual ICollection<BrilaVik_MiniappsTemplate_SC_InfoTable> BrilaVik_MiniappsTemplate_SC_InfoTableSet { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    
        public System.Guid ID { get; set; }
        public string ClassifyImageUrl { get; set; }
        public string ClassifyName { get; set; }
        /// <summary>
        /// Sort is a nullable int, so categories without a value have no defined place in an
        /// ordering by this field.
        /// </summary>
        public Nullable<int> Sort { get; set; }
        public Nullable<System.DateTime> CreateTime { get; set; }
        public Nullable<System.DateTime> UpdateTime { get; set; }
        public string Appid { get; set; }
        public Nullable<System.Guid> AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        public bool IsDelete { get; set; }
    
    }
}
