/*
 * Entity for one Deveplop row that holds an optional year and month with an intro text, and hangs
 * off a BrilaVik_MiniappsTemplateTable.
 */
using System;

namespace EF.Connect.Models
{
    public partial class BrilaVik_MiniappsTemplate_EE_DeveplopTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_EE_DeveplopTable()
        {
        }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }

        public Guid ID { get; set; }
        /// <summary>
        /// Year and Month are separately nullable, so a row may hold either one, both, or neither.
        /// </summary>
        public Nullable<int> Year { get; set; }
        public Nullable<int> Month { get; set; }
        public string Intro { get; set; }
        public string Appid { get; set; }
        /// <summary>
        /// This is a nullable Guid that matches the template's Guid ID, and it is not synced with
        /// the reference above.
        /// </summary>
        public Nullable<Guid> AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        public bool IsDelete { get; set; }
    }
}
