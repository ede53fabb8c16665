/*
 * Entity for one entry under a line-order record, holding a phone number, WeChat name, time and a
 * person count.
 */
using System;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_LineOrderFormTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_LineOrderFormTable()
        {
        }
        // Pk
        public Guid ID { get; set; }
        public int? LineId { get; set; }
        public string PhoneNumber { get; set; }
        public string WeChatName { get; set; }
        public DateTime? LineTime { get; set; }
        public int? RepastPersions { get; set; }
        /// <summary>
        /// Nullable key for the parent line-order row; null leaves the entry unattached. Unlike its
        /// parent, this type carries no RowVersion or Appid.
        /// </summary>
        public Guid? LineOrderId { get; set; }
        public bool IsDelete { get; set; }
        // Navigations
        public virtual BrilaVik_MiniappsTemplate_RPT_LineOrderTable BrilaVik_MiniappsTemplate_RPT_LineOrderTable { get; set; }
    }
}
