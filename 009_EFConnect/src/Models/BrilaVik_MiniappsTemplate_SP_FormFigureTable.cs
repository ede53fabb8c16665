/*
 * Holds a row with only a Guid key and a name.
 */
using System;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_SP_FormFigureTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_SP_FormFigureTable()
        {
        }

        public Guid ID { get; set; }
        public string Name { get; set; }
    }
}
