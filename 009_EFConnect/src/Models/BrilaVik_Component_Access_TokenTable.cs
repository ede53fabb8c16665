/*
 * Entity row with a Guid ID that stores one component_access_token with its expires_in value and
 * three nullable timestamps.
 */
using System;

namespace EF.Connect.Models
{
    public partial class BrilaVik_Component_Access_TokenTable : DataBaseModel
    {
        public BrilaVik_Component_Access_TokenTable()
        {
        }

        public Guid ID { get; set; }
        public string component_access_token { get; set; }
        /// <summary>
        /// This is a nullable int, and this class neither derives it from the dates nor derives the
        /// dates from it.
        /// </summary>
        public Nullable<int> expires_in { get; set; }
        public Nullable<System.DateTime> OverTime { get; set; }
        public Nullable<System.DateTime> EndTime { get; set; }
        public Nullable<System.DateTime> CreateTime { get; set; }
    }
}
