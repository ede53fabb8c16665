/*
 * Entity for a membership card type with a name, card-face image URL, optional discount and update
 * time, scoped by app id and template.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_RPT_MemberCardTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_RPT_MemberCardTable()
        {
            // Members referencing this card collect here; the set begins empty on construction.
            BrilaVik_MiniappsTemplate_RPT_MemberTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MemberTable>();
        }
        // Pk
        public Guid ID { get; set; }
        public string MemberName { get; set; }
        public string CardSurfaceUrl { get; set; }
        /// <summary>
        /// Nullable, so a card may carry no discount value.
        /// </summary>
        public double? DisCount { get; set; }
        public DateTime? UpdateTime { get; set; }
        public string Appid { get; set; }
        public Guid? AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        public bool IsDelete { get; set; }
        // Navigations
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MemberTable> BrilaVik_MiniappsTemplate_RPT_MemberTableSet { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    }
}
