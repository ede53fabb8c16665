/*
 * Entity for one product record: title, image URL and content text, keyed by a Guid and linked to
 * an app id and an optional template record.
 */
using System;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_EE_ProductTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_EE_ProductTable()
        {
        }
        // Pk
        public Guid ID { get; set; }
        public string Title { get; set; }
        public string ImageUrl { get; set; }
        public string ProductContent { get; set; }
        public string Appid { get; set; }
        public Guid? AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        /// <summary>
        /// False by default on a new instance.
        /// </summary>
        public bool IsDelete { get; set; }
        // Navigations
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    }
}
