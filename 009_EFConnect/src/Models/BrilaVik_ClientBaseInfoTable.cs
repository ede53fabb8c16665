/*
 * Entity row with a Guid ID that stores a client name for a LoginName and links to one
 * BrilaVik_LoginTable.
 */
using System;

namespace EF.Connect.Models
{
    public partial class BrilaVik_ClientBaseInfoTable : DataBaseModel
    {
        public BrilaVik_ClientBaseInfoTable()
        {
        }
        public virtual BrilaVik_LoginTable BrilaVik_LoginTable { get; set; }

        public Guid ID { get; set; }
        public string LoginName { get; set; }
        public string ClientName { get; set; }
        public Nullable<System.DateTime> CreateTime { get; set; }
        /// <summary>
        /// Setting this flag does not remove the row, so queries filter on it themselves.
        /// </summary>
        public bool IsDelete { get; set; }
    }
}
