/*
 * Entity for one EE dynamic entry with a title, an image URL, a summary and content, which hangs
 * off a BrilaVik_MiniappsTemplateTable.
 */
using System;

namespace EF.Connect.Models
{
    public partial class BrilaVik_MiniappsTemplate_EE_DynamicTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_EE_DynamicTable()
        {
        }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }

        public Guid ID { get; set; }
        public string Title { get; set; }
        public string ImageUrl { get; set; }
        public string Summarize { get; set; }
        public string DynamicContent { get; set; }
        /// <summary>
        /// This is a nullable Guid that matches the template's Guid ID, and it is not synced with
        /// the reference above.
        /// </summary>
        public Nullable<Guid> AppsTemplateId { get; set; }
        public string Appid { get; set; }
        /// <summary>
        /// Unlike the config, Deveplop and main rows, this class has no IsDelete flag, so its rows
        /// carry no such marker.
        /// </summary>
        public byte[] RowVersion { get; set; }
    }
}
