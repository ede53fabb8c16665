/*
 * Parent entity for stored-value options with a nullable IsOpen flag, an app id and an optional
 * template link.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_MemberValueTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_MemberValueTable()
        {
            // Option rows gather here; the set is empty on construction.
            BrilaVik_MiniappsTemplate_RPT_MemberValueFormTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MemberValueFormTable>();
        }
        // Pk
        public Guid ID { get; set; }
        /// <summary>
        /// Nullable, so three states exist: true, false and unset; a new instance starts null.
        /// </summary>
        public bool? IsOpen { get; set; }
        //指定appid
        public string Appid { get; set; }
        //自动生成appsTemplateId
        public Guid? AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        public bool IsDelete { get; set; }
        // Navigations
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MemberValueFormTable> BrilaVik_MiniappsTemplate_RPT_MemberValueFormTableSet { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    }
}
