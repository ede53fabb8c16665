/*
 * Entity model keyed by a string union id, tied to one login entry and to the collection of user
 * open-info rows under it.
 */
using System.Collections.Generic;

namespace EF.Connect.Models {
    public class BrilaVik_UnionIdTable : DataBaseModel {
        public BrilaVik_UnionIdTable() {
            // The open-info set starts empty, so it is never null on a new instance.
            this.BrilaVik_UserOpenInfoTableSet = new HashSet<BrilaVik_UserOpenInfoTable>();
        }
    
        public virtual ICollection<BrilaVik_UserOpenInfoTable> BrilaVik_UserOpenInfoTableSet { get; set; }
        public virtual BrilaVik_LoginTable BrilaVik_LoginTable { get; set; }
    
        public string UnionId { get; set; }
        public string LoginName { get; set; }
    }
}
