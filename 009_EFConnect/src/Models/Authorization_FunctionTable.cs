/*
 * Entity for a named function with an int ID, plus the set of Authorization_FunctionInfoTable rows
 * that refer to it.
 */
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public partial class Authorization_FunctionTable : DataBaseModel
    {
        public Authorization_FunctionTable()
        {
            // The set starts empty, so rows can be added to a new instance without a null check.
            this.Authorization_FunctionInfoTableSet = new HashSet<Authorization_FunctionInfoTable>();
        }

        public int ID { get; set; }
        public string FunctionName { get; set; }

        public virtual ICollection<Authorization_FunctionInfoTable> Authorization_FunctionInfoTableSet { get; set; }
    }
}
