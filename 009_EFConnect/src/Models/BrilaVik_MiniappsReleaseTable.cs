/*
 * Lookup entity with an int ID and a ReleaseName, holding the BrilaVik_MiniappsInfoTable rows that
 * reference it.
 */
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public partial class BrilaVik_MiniappsReleaseTable : DataBaseModel
    {
        public BrilaVik_MiniappsReleaseTable()
        {
            // The set starts empty on a new instance.
            this.BrilaVik_MiniappsInfoTableSet = new HashSet<BrilaVik_MiniappsInfoTable>();
        }
        public virtual ICollection<BrilaVik_MiniappsInfoTable> BrilaVik_MiniappsInfoTableSet { get; set; }

        public int ID { get; set; }
        public string ReleaseName { get; set; }
    }
}
