/*
 * Entity model for a single carousel image URL tied to a template row by a nullable
 * AppsTemplateId, with a byte-array RowVersion and an IsDelete flag.
 */
using System;

namespace EF.Connect.Models {
    public class BrilaVik_MiniappsTemplate_SC_CarouselTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_SC_CarouselTable() {
        }
    
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    
        public System.Guid ID { get; set; }
        public string ImageUrl { get; set; }
        public string Appid { get; set; }
        public Nullable<System.Guid> AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        public bool IsDelete { get; set; }
    
    }
}
