/*
 * A data model with string profile fields, a Guid identifier and a reference to an
 * Authorization_InfoTable record.
 */
using System;

namespace EF.Connect.Models {
    public class BrilaVik_AuthorizationMinisappsInfoTable : DataBaseModel {
        public BrilaVik_AuthorizationMinisappsInfoTable() {
        }
        /// <summary>
        /// Virtual, so a derived type can override it; nothing here keeps it consistent with AppId.
        /// </summary>
        public virtual Authorization_InfoTable Authorization_InfoTable {
            get;
            set;
        }
        /// <summary>
        /// Nothing here assigns it, so a new instance holds Guid.Empty until it is set.
        /// </summary>
        public Guid ID {
            get;
            set;
        }
        public string nick_name {
            get;
            set;
        }
        public string head_img {
            get;
            set;
        }
        public string signature {
            get;
            set;
        }
        public string user_name {
            get;
            set;
        }
        public string qrcode_url {
            get;
            set;
        }
        public string AppId {
            get;
            set;
        }
    }
}
