/*
 * Entity Framework model for an order-type lookup row: an integer ID and a name, plus three
 * navigation collections of group, local and take-out order entities tied to this type.
 */
using System.Collections.Generic;

namespace EF.Connect.Models {
    public class BrilaVik_MiniappsTemplate_RPT_OrderTypeTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_RPT_OrderTypeTable() {
            // Each of the three sets starts as an empty HashSet, so a new instance can be
            // enumerated or added to without a null check; assigning null through a setter removes
            // that guarantee.
            this.BrilaVik_MiniappsTemplate_RPT_OrderGroupTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_OrderGroupTable>();
            this.BrilaVik_MiniappsTemplate_RPT_OrderLocalTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_OrderLocalTable>();
            this.BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable>();
        }
    
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_OrderGroupTable> BrilaVik_MiniappsTemplate_RPT_OrderGroupTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_OrderLocalTable> BrilaVik_MiniappsTemplate_RPT_OrderLocalTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable> BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet { get; set; }
    
        public int ID { get; set; }
        public string OrderTypeName { get; set; }
    
    }
}
