/*
 * Entity for one login account that holds the client, user, template and union-id rows tied to it
 * and points to one login state. It declares no ID property. BrilaVik_ClientBaseInfoTable and
 * BrilaVik_MiniappsTemplateTable, which both reference it, each carry a string LoginName, the same
 * type as Login.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public partial class BrilaVik_LoginTable : DataBaseModel
    {
        public BrilaVik_LoginTable()
        {
            // The four sets start empty, so related rows can be attached to a new login without
            // null checks.
            this.BrilaVik_ClientBaseInfoTableSet = new HashSet<BrilaVik_ClientBaseInfoTable>();
            this.BrilaVik_UserBaseInfoTableSet = new HashSet<BrilaVik_UserBaseInfoTable>();
            this.BrilaVik_MiniappsTemplateTableSet = new HashSet<BrilaVik_MiniappsTemplateTable>();
            this.BrilaVik_UnionIdTableSet = new HashSet<BrilaVik_UnionIdTable>();
        }

        public virtual ICollection<BrilaVik_ClientBaseInfoTable> BrilaVik_ClientBaseInfoTableSet { get; set; }
        public virtual ICollection<BrilaVik_UserBaseInfoTable> BrilaVik_UserBaseInfoTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplateTable> BrilaVik_MiniappsTemplateTableSet { get; set; }
        public virtual ICollection<BrilaVik_UnionIdTable> BrilaVik_UnionIdTableSet { get; set; }
        public virtual BrilaVik_LoginStateTable BrilaVik_LoginStateTable { get; set; }

        public string Login { get; set; }
        public string Password { get; set; }
        public Nullable<Guid> UserId { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// This is a nullable int beside the BrilaVik_LoginStateTable reference, whose ID is an
        /// int, and this class does not keep the two in step.
        /// </summary>
        public Nullable<int> State { get; set; }
        public byte[] RowVersion { get; set; }
        /// <summary>
        /// This is only a flag: setting it removes neither this row nor the related rows in the
        /// sets above.
        /// </summary>
        public bool IsDelete { get; set; }
    }
}
