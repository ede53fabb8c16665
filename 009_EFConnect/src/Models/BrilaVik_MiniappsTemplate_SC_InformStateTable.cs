/*
 * Entity model for a report-processing state lookup: an integer ID, a state text and the reports
 * that carry it.
 */
using System.Collections.Generic;

namespace EF.Connect.Models {
    public class BrilaVik_MiniappsTemplate_SC_InformStateTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_SC_InformStateTable() {
            // The report set starts empty, so it is never null on a new instance.
            this.BrilaVik_MiniappsTemplate_SC_InformantTableSet = new HashSet<BrilaVik_MiniappsTemplate_SC_InformantTable>();
        }
    
        public virtual ICollection<BrilaVik_MiniappsTemplate_SC_InformantTable> BrilaVik_MiniappsTemplate_SC_InformantTableSet { get; set; }
    
        public int ID { get; set; }
        public string State { get; set; }
    
    }
}
