/*
 * Central member entity: profile data such as head image URL, name, status and phone, plus
 * optional links to a card type, a balance account and a template. Its two collections gather the
 * member's balance-change records and coupons, and both start empty in the constructor.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_MemberTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_MemberTable()
        {
            // Both sets start empty, so new members can take records without a null check.
            BrilaVik_MiniappsTemplate_RPT_MemberConsumeTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MemberConsumeTable>();
            BrilaVik_MiniappsTemplate_RPT_DisCountCouponTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_DisCountCouponTable>();
        }
        // Pk
        public Guid ID { get; set; }
        public string MemberHeadUrl { get; set; }
        public string MemberName { get; set; }
        public string MemberStatus { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// CreateTime and UpdateTime are nullable and are not set by this class.
        /// </summary>
        public DateTime? CreateTime { get; set; }
        public DateTime? UpdateTime { get; set; }
        public Guid? MemberCardId { get; set; }
        /// <summary>
        /// Holds a Guid? id, not an amount; the account navigation below is the related record.
        /// </summary>
        public Guid? MemberAccount { get; set; }
        public byte[] RowVersion { get; set; }
        //指定appid
        public string Appid { get; set; }
        //自动生成appsTemplateId
        public Guid? AppsTemplateId { get; set; }
        /// <summary>
        /// False on a new instance.
        /// </summary>
        public bool IsDelete { get; set; }
        // Navigations
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MemberConsumeTable> BrilaVik_MiniappsTemplate_RPT_MemberConsumeTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_DisCountCouponTable> BrilaVik_MiniappsTemplate_RPT_DisCountCouponTableSet { get; set; }
        public virtual BrilaVik_MiniappsTemplate_RPT_MemberCardTable BrilaVik_MiniappsTemplate_RPT_MemberCardTable { get; set; }
        public virtual BrilaVik_MiniappsTemplate_RPT_MemberAccountTable BrilaVik_MiniappsTemplate_RPT_MemberAccountTable { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    }
}
