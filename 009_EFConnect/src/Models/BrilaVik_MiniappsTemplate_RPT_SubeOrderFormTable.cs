/*
 * Entity model for one reservation form: contact phone and name, meal time, party size, remark,
 * order time and state fields, linked to its parent reservation setting and to a state lookup,
 * with a collection of menu rows ordered on it.
 */
using System;

namespace EF.Connect.Models {
    using System;
    using System.Collections.Generic;
    
    public class BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTable() {
            // The menu-order set starts empty, so menu lines can be added before the form is
            // saved.
            this.BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTable>();
        }
    
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTable> BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTableSet { get; set; }
        public virtual BrilaVik_MiniappsTemplate_RPT_SubeOrderStateTable BrilaVik_MiniappsTemplate_RPT_SubeOrderStateTable { get; set; }
        public virtual BrilaVik_MiniappsTemplate_RPT_SubeOrderTable BrilaVik_MiniappsTemplate_RPT_SubeOrderTable { get; set; }
    
        public System.Guid ID { get; set; }
        /// <summary>
        /// OrderId is a string kept alongside the Guid key ID, so the two are separate values.
        /// </summary>
        public string OrderId { get; set; }
        public string PhoneNumber { get; set; }
        public string Name { get; set; }
        public Nullable<System.DateTime> RepastTime { get; set; }
        public Nullable<int> RepastPersions { get; set; }
        public Nullable<int> MenuState { get; set; }
        public string Remark { get; set; }
        public Nullable<System.DateTime> OrderTime { get; set; }
        /// <summary>
        /// MenuState and OrderState are both nullable ints, while the state navigation targets a
        /// table keyed by an int ID.
        /// </summary>
        public Nullable<int> OrderState { get; set; }
        /// <summary>
        /// SubOrderId is a nullable Guid matching the key type of
        /// BrilaVik_MiniappsTemplate_RPT_SubeOrderTable, the parent setting that lists these forms.
        /// </summary>
        public Nullable<System.Guid> SubOrderId { get; set; }
    }
}
