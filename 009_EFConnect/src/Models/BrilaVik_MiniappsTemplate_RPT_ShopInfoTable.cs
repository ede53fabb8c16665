/*
 * Entity model for a shop profile with name, logo and image URLs, business days and hours, service
 * phone, announcement and an auto-order flag, linked to a shared map record and to a template row.
 */
using System;

namespace EF.Connect.Models {
    using System;
    
    public class BrilaVik_MiniappsTemplate_RPT_ShopInfoTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_RPT_ShopInfoTable() {
        }
    
        public virtual BrilaVik_CommonMapInfo BrilaVik_CommonMapInfo { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    
        public System.Guid ID { get; set; }
        public string ShopName { get; set; }
        public string ShopLogoUrl { get; set; }
        public string ShopImgUrl { get; set; }
        /// <summary>
        /// MapId is a nullable Guid that sits beside the BrilaVik_CommonMapInfo navigation, so a
        /// shop can exist with no map attached.
        /// </summary>
        public Nullable<System.Guid> MapId { get; set; }
        public string BusinessDays { get; set; }
        /// <summary>
        /// Opening and closing times are nullable TimeSpan values, separate from the BusinessDays
        /// string; this class does not check that the begin time comes before the end time.
        /// </summary>
        public Nullable<System.TimeSpan> BusinessBeginTime { get; set; }
        public Nullable<System.TimeSpan> BusinessEndTime { get; set; }
        public string ServicePhone { get; set; }
        public string ShopAnnouncement { get; set; }
        public bool IsAutoOrder { get; set; }
        public string Appid { get; set; }
        public Nullable<System.Guid> AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        public bool IsDelete { get; set; }
    
    }
}
