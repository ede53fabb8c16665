/*
 * Entity model for a puzzle record with a name, three price figures, a publish time and an integer
 * state, linked to a template row through AppsTemplateId and the BrilaVik_MiniappsTemplateTable
 * navigation.
 */
using System;

namespace EF.Connect.Models {
    public class BrilaVik_MiniappsTemplate_RPT_PuzzleTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_RPT_PuzzleTable() {
        }
    
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    
        public System.Guid ID { get; set; }
        public string PuzzleName { get; set; }
        /// <summary>
        /// All three prices are nullable doubles, so an unset price reads as null rather than 0 and
        /// callers must check HasValue.
        /// </summary>
        public Nullable<double> PuzzlePrice { get; set; }
        public Nullable<double> UnitPrice { get; set; }
        public Nullable<double> OriginalPrice { get; set; }
        public Nullable<System.DateTime> PublishTime { get; set; }
        public Nullable<int> State { get; set; }
        public string Appid { get; set; }
        public Nullable<System.Guid> AppsTemplateId { get; set; }
        public byte[] RowVersion { get; set; }
        public bool IsDelete { get; set; }
    
    }
}
