/*
 * Entity holding contact details: an image URL, a QR code image URL and a phone, plus optional
 * links to a shared map record and a template record.
 */
using System;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_EE_TouchUsTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_EE_TouchUsTable()
        {
        }
        // Pk
        public Guid ID { get; set; }
        public string ImageUrl { get; set; }
        public string QrCodeImgUrl { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// Nullable, so a contact row may exist with no map record attached.
        /// </summary>
        public Guid? MapId { get; set; }
        public string Appid { get; set; }
        public Guid? AppsTemplateId { get; set; }
        //跟新行
        public byte[] RowVersion { get; set; }
        //是否删除
        public bool IsDelete { get; set; }
        // Navigations
        public virtual BrilaVik_CommonMapInfo BrilaVik_CommonMapInfo { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    }
}
