/*
 * Lookup entity with an int key and a state text, listing the stored-value option rows that use
 * it.
 */
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_MemberValueStateTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_MemberValueStateTable()
        {
            // Set begins empty, so it is never null on a fresh instance.
            BrilaVik_MiniappsTemplate_RPT_MemberValueFormTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MemberValueFormTable>();
        }
        // Pk
        public int ID { get; set; }
        public string ObjectState { get; set; }
        // Navigations
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MemberValueFormTable> BrilaVik_MiniappsTemplate_RPT_MemberValueFormTableSet { get; set; }
    }
}
