/*
 * Entity row that joins one Authorization_InfoTable to one Authorization_FunctionTable through two
 * navigation references, with InfoId and FunctionId held beside them as plain id values.
 */
using System;

namespace EF.Connect.Models
{
    public partial class Authorization_FunctionInfoTable : DataBaseModel
    {
        public Authorization_FunctionInfoTable()
        {
        }
        public virtual Authorization_InfoTable Authorization_InfoTable { get; set; }
        public virtual Authorization_FunctionTable Authorization_FunctionTable { get; set; }

        public Guid ID { get; set; }
        public string InfoId { get; set; }
        public Nullable<int> FunctionId { get; set; }
    }
}
