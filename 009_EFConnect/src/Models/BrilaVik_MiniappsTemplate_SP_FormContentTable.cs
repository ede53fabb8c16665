/*
 * Holds one form-content row: its Guid key, its text, and an optional header ID that the map uses
 * as the foreign key behind the header navigation.
 */
using System;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_SP_FormContentTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_SP_FormContentTable()
        {
        }

        public virtual BrilaVik_MiniappsTemplate_SP_FormHeaderTable BrilaVik_MiniappsTemplate_SP_FormHeaderTable { get; set; }
        public Guid ID { get; set; }
        public string FormContent { get; set; }
        public Guid? FormHeaderId { get; set; }
    }
}
