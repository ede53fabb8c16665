/*
 * Lookup entity with an int ID and an ApproveName, holding the BrilaVik_MiniappsInfoTable rows
 * that reference it.
 */
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public partial class BrilaVik_MiniappsApproveTable : DataBaseModel
    {
        public BrilaVik_MiniappsApproveTable()
        {
            // The set starts empty on a new instance.
            this.BrilaVik_MiniappsInfoTableSet = new HashSet<BrilaVik_MiniappsInfoTable>();
        }
        public virtual ICollection<BrilaVik_MiniappsInfoTable> BrilaVik_MiniappsInfoTableSet { get; set; }

        public int ID { get; set; }
        public string ApproveName { get; set; }
    }
}
