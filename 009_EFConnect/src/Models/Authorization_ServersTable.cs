/*
 * Entity row with a Guid ID that lists five domain strings for one AppId and links to a
 * BrilaVik_MiniappsInfoTable through a navigation reference.
 */
using System;

namespace EF.Connect.Models
{
    public partial class Authorization_ServersTable : DataBaseModel
    {
        public Authorization_ServersTable()
        {
        }

        public virtual BrilaVik_MiniappsInfoTable BrilaVik_MiniappsInfoTable { get; set; }

        public Guid ID { get; set; }
        public string RequestDomain { get; set; }
        public string WSRequestDomain { get; set; }
        public string UploadDomain { get; set; }
        public string DownloadDomain { get; set; }
        public string WebviewDomain { get; set; }
        /// <summary>
        /// This is the same string type as BrilaVik_MiniappsInfoTable.AppId, which that class
        /// declares in place of an ID.
        /// </summary>
        public string AppId { get; set; }
    }
}
