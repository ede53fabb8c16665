/*
 * Entity recording one change to a member balance: the balance before and after, the change
 * amount, a type code, a cause text and a time.
 */
using System;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_MemberConsumeTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_MemberConsumeTable()
        {
        }
        // Pk
        public Guid ID { get; set; }
        public double? AccountChangeBefore { get; set; }
        public double? AccountChangeAfter { get; set; }
        /// <summary>
        /// Kept as its own value; the class does not derive it from the before and after balances.
        /// </summary>
        public double? ChangeRange { get; set; }
        public int? ChangeType { get; set; }
        public string ChangeCause { get; set; }
        public DateTime? ChangeTime { get; set; }
        public Guid? MemberId { get; set; }
        // Navigations
        public virtual BrilaVik_MiniappsTemplate_RPT_MemberConsumeTypeTable BrilaVik_MiniappsTemplate_RPT_MemberConsumeTypeTable { get; set; }
        public virtual BrilaVik_MiniappsTemplate_RPT_MemberTable BrilaVik_MiniappsTemplate_RPT_MemberTable { get; set; }
    }
}
