/*
 * Entity for one EE main entry with a title, a carousel image URL and an intro, which hangs off a
 * BrilaVik_MiniappsTemplateTable.
 */
using System;

namespace EF.Connect.Models
{
    public partial class BrilaVik_MiniappsTemplate_EE_MainTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_EE_MainTable()
        {
        }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }

        public Guid ID { get; set; }
        public string Title { get; set; }
        public string CarouselImageUrl { get; set; }
        public string Intro { get; set; }
        public string Appid { get; set; }
        /// <summary>
        /// This is a nullable Guid that matches the template's Guid ID, and it is not synced with
        /// the reference above.
        /// </summary>
        public Nullable<Guid> AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        /// <summary>
        /// This is only a flag, and setting it does not remove the row.
        /// </summary>
        public bool IsDelete { get; set; }
    }
}
