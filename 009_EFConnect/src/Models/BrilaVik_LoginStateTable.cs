/*
 * Lookup entity with an int ID and a StateName, holding the BrilaVik_LoginTable rows that use this
 * state.
 */
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public partial class BrilaVik_LoginStateTable : DataBaseModel
    {
        public BrilaVik_LoginStateTable()
        {
            // The set starts empty on a new instance.
            this.BrilaVik_LoginTableSet = new HashSet<BrilaVik_LoginTable>();
        }
        public virtual ICollection<BrilaVik_LoginTable> BrilaVik_LoginTableSet { get; set; }

        public int ID { get; set; }
        public string StateName { get; set; }
    }
}
