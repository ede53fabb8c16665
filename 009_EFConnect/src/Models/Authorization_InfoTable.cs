/*
 * Entity holding an AppId with its authorizer access and refresh tokens, three nullable timestamps
 * and expires_in, plus two collections of rows that reference it. It declares no ID property, and
 * AppId is a string, the same type as InfoId on Authorization_FunctionInfoTable.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public partial class Authorization_InfoTable : DataBaseModel
    {
        public Authorization_InfoTable()
        {
            // Both collections start empty, so related rows can be added to a new instance without
            // a null check.
            this.Authorization_FunctionInfoTableSet = new HashSet<Authorization_FunctionInfoTable>();
            this.BrilaVik_AuthorizationMinisappsInfoTableSet = new HashSet<BrilaVik_AuthorizationMinisappsInfoTable>();
        }
        public virtual ICollection<Authorization_FunctionInfoTable> Authorization_FunctionInfoTableSet { get; set; }
        public virtual ICollection<BrilaVik_AuthorizationMinisappsInfoTable> BrilaVik_AuthorizationMinisappsInfoTableSet { get; set; }

        public string AppId { get; set; }
        public string authorizer_access_token { get; set; }
        public string authorizer_refresh_token { get; set; }
        public Nullable<System.DateTime> OverTime { get; set; }
        public Nullable<System.DateTime> EndTime { get; set; }
        public Nullable<System.DateTime> CreateTime { get; set; }
        /// <summary>
        /// Kept beside the three nullable dates, but nothing in this class derives one value from
        /// another, so callers keep them consistent.
        /// </summary>
        public Nullable<int> expires_in { get; set; }
        public byte[] RowVersion { get; set; }
    }
}
