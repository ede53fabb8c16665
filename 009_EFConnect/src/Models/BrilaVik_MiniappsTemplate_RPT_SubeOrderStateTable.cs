/*
 * Entity model for a reservation state lookup: an integer ID, a state name and the forms that
 * carry this state.
 */
using System.Collections.Generic;

namespace EF.Connect.Models {
    public class BrilaVik_MiniappsTemplate_RPT_SubeOrderStateTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_RPT_SubeOrderStateTable() {
            // The form set starts empty, so it is never null on a new instance.
            this.BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTable>();
        }
    
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTable> BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTableSet { get; set; }
    
        public int ID { get; set; }
        public string StateName { get; set; }
    
    }
}
