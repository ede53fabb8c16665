/*
 * Entity for one stored-value option: an object name, the stored value, a present value, the
 * amount credited, a state code and a link to its parent member-value record.
 */
using System;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_MemberValueFormTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_MemberValueFormTable()
        {
        }
        // Pk
        public Guid ID { get; set; }
        public string ObjectName { get; set; }
        public double? StoredValue { get; set; }
        public double? PresentValue { get; set; }
        /// <summary>
        /// Not computed here from StoredValue and PresentValue; whatever writes the row sets all
        /// three.
        /// </summary>
        public double? IntoAccount { get; set; }
        /// <summary>
        /// Int code tied to the state lookup entity through its navigation.
        /// </summary>
        public int? State { get; set; }
        public Guid? MemberValueId { get; set; }
        public byte[] RowVersion { get; set; }
        //指定appid
        public string Appid { get; set; }
        //自动生成appsTemplateId
        public Guid? AppsTemplateId { get; set; }
        public bool IsDelete { get; set; }
        // Navigations
        public virtual BrilaVik_MiniappsTemplate_RPT_MemberValueStateTable BrilaVik_MiniappsTemplate_RPT_MemberValueStateTable { get; set; }
        public virtual BrilaVik_MiniappsTemplate_RPT_MemberValueTable BrilaVik_MiniappsTemplate_RPT_MemberValueTable { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    }
}
