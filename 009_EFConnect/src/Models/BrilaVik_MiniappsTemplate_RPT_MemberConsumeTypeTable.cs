/*
 * Lookup entity with an int key and a type name, listing the balance-change records that point at
 * it.
 */
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_MemberConsumeTypeTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_MemberConsumeTypeTable()
        {
            // Empty set on construction, so the collection is never null for new instances.
            BrilaVik_MiniappsTemplate_RPT_MemberConsumeTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MemberConsumeTable>();
        }
        // Pk
        public int ID { get; set; }
        public string ConsumeTypeName { get; set; }
        // Navigations
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MemberConsumeTable> BrilaVik_MiniappsTemplate_RPT_MemberConsumeTableSet { get; set; }
    }
}
