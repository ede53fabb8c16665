/*
 * Entity model for an image display method: an integer ID, a ShowMethod string and the shop finish
 * rows that reference it.
 */
using System.Collections.Generic;

namespace EF.Connect.Models {
    using System.Collections.Generic;
    
    public class BrilaVik_MiniappsTemplate_RPT_ShopImgShowTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_RPT_ShopImgShowTable() {
            // The set starts empty, so it is never null on a freshly constructed object.
            this.BrilaVik_MiniappsTemplate_RPT_ShopFinishTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_ShopFinishTable>();
        }
    
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_ShopFinishTable> BrilaVik_MiniappsTemplate_RPT_ShopFinishTableSet { get; set; }
    
        public int ID { get; set; }
        public string ShowMethod { get; set; }
    }
}
