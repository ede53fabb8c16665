/*
 * Holds a row made of a Guid key and a name, with no other behavior.
 */
using System;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_SP_FormDateTimeTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_SP_FormDateTimeTable()
        {
        }

        public Guid ID { get; set; }
        public string Name { get; set; }
    }
}
