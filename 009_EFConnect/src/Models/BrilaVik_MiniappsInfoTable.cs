/*
 * Entity for one mini app keyed by a string AppId. It holds profile strings, a QR code URL, two
 * credential strings, a submit time, and nullable approve and release ids. It points to one
 * approve lookup row and one release lookup row, and collects the template rows and server-domain
 * rows that reference it.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public partial class BrilaVik_MiniappsInfoTable : DataBaseModel
    {
        public BrilaVik_MiniappsInfoTable()
        {
            // Both sets start empty, so templates and server rows can be attached to a new
            // instance at once.
            this.BrilaVik_MiniappsTemplateTableSet = new HashSet<BrilaVik_MiniappsTemplateTable>();
            this.Authorization_ServersTableSet = new HashSet<Authorization_ServersTable>();
        }
        public virtual ICollection<BrilaVik_MiniappsTemplateTable> BrilaVik_MiniappsTemplateTableSet { get; set; }
        public virtual ICollection<Authorization_ServersTable> Authorization_ServersTableSet { get; set; }
        public virtual BrilaVik_MiniappsApproveTable BrilaVik_MiniappsApproveTable { get; set; }
        public virtual BrilaVik_MiniappsReleaseTable BrilaVik_MiniappsReleaseTable { get; set; }

        /// <summary>
        /// AppId is declared where other classes have an ID, and Authorization_ServersTable and
        /// BrilaVik_MiniappsTemplateTable both carry a string AppId of the same type.
        /// </summary>
        public string AppId { get; set; }
        public string PrincipalName { get; set; }
        public string NickName { get; set; }
        public string head_img { get; set; }
        public string OrginalId { get; set; }
        public string Signature { get; set; }
        /// <summary>
        /// AppApproveId and ReleaseStateId sit beside the approve and release references, and
        /// setting either one of a pair does not set the other.
        /// </summary>
        public Nullable<int> AppApproveId { get; set; }
        public Nullable<int> ReleaseStateId { get; set; }
        public Nullable<System.DateTime> SubmitTime { get; set; }
        public string AppQrCodeUrl { get; set; }
        public string AppMcuId { get; set; }
        public string AppMcuSecret { get; set; }
        public byte[] RowVersion { get; set; }
    }
}
