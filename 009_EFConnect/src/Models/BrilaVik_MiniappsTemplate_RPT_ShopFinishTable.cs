/*
 * Entity model for a finished shop page setup holding a carousel URL and a function-entrance
 * string, tied to one image-show method and one template row through nullable keys.
 */
using System;

namespace EF.Connect.Models {
    using System;
    
    public class BrilaVik_MiniappsTemplate_RPT_ShopFinishTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_RPT_ShopFinishTable() {
        }
    
        public virtual BrilaVik_MiniappsTemplate_RPT_ShopImgShowTable BrilaVik_MiniappsTemplate_RPT_ShopImgShowTable { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    
        public System.Guid ID { get; set; }
        public string CarouselUrl { get; set; }
        public string FunctionEntrance { get; set; }
        /// <summary>
        /// ShopImgMethodId is a nullable int, the same type as the integer ID of
        /// BrilaVik_MiniappsTemplate_RPT_ShopImgShowTable, whose collection holds the finish rows
        /// that use it.
        /// </summary>
        public Nullable<int> ShopImgMethodId { get; set; }
        public byte[] RowVersion { get; set; }
        public string Appid { get; set; }
        public Nullable<System.Guid> AppsTemplateId { get; set; }
        public bool IsDelete { get; set; }
    
    }
}
