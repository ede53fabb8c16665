/*
 * Entity for a coupon: name, counts, a discount flag with its value, a validity window from
 * EffectiveTime to OverTime, a usage limit and instructions, optionally owned by a member and a
 * template.
 */
using System;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_DisCountCouponTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_DisCountCouponTable()
        {
        }
        // Pk
        public Guid ID { get; set; }
        public string Name { get; set; }
        public int? Count { get; set; }
        public int? EachNumber { get; set; }
        /// <summary>
        /// Paired with DisCountValue below; the class itself reads neither field, so their meaning
        /// rests on the code that fills them.
        /// </summary>
        public bool IsDisCount { get; set; }
        public double? DisCountValue { get; set; }
        public DateTime? EffectiveTime { get; set; }
        /// <summary>
        /// Nothing here checks that this comes after EffectiveTime.
        /// </summary>
        public DateTime? OverTime { get; set; }
        public Guid? MemberId { get; set; }
        public int? LimitNumber { get; set; }
        public string Instructions { get; set; }
        public byte[] RowVersion { get; set; }
        //指定appid
        public string Appid { get; set; }
        //自动生成appsTemplateId
        public Guid? AppsTemplateId { get; set; }
        public bool IsDelete { get; set; }
        // Navigations
        public virtual BrilaVik_MiniappsTemplate_RPT_MemberTable BrilaVik_MiniappsTemplate_RPT_MemberTable { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    }
}
