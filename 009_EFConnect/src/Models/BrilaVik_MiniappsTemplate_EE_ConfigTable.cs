/*
 * Entity for one EE config row that holds an app name and an ad URL. It hangs off a
 * BrilaVik_MiniappsTemplateTable through AppsTemplateId and a navigation reference.
 */
using System;

namespace EF.Connect.Models
{
    public partial class BrilaVik_MiniappsTemplate_EE_ConfigTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_EE_ConfigTable()
        {
        }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }

        public Guid ID { get; set; }
        public string AppsName { get; set; }
        public string AppAdUrl { get; set; }
        public string Appid { get; set; }
        /// <summary>
        /// This is a nullable Guid that matches the Guid ID of BrilaVik_MiniappsTemplateTable, and
        /// setting it does not set the reference above.
        /// </summary>
        public Nullable<Guid> AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        /// <summary>
        /// This is only a flag and does not remove the row.
        /// </summary>
        public bool IsDelete { get; set; }
    }
}
