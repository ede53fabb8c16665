/*
 * Entity for a member balance: a required double Account and an optional Consume total, shared by
 * the member rows in its collection.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_MemberAccountTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_MemberAccountTable()
        {
            BrilaVik_MiniappsTemplate_RPT_MemberTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MemberTable>();
        }
        // Pk
        public Guid ID { get; set; }
        /// <summary>
        /// Non-nullable, so a new account starts at 0.
        /// </summary>
        public double Account { get; set; }
        public double? Consume { get; set; }
        // Navigations
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MemberTable> BrilaVik_MiniappsTemplate_RPT_MemberTableSet { get; set; }
    }
}
