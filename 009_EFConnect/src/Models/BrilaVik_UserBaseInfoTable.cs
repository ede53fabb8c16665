/*
 * Entity holding a user's balance, used balance and template and client counts, tied to a login
 * through LoginName and the BrilaVik_LoginTable navigation.
 */
using Microsoft.EntityFrameworkCore;
using System;

namespace EF.Connect.Models
{
    public class BrilaVik_UserBaseInfoTable : DataBaseModel
    {
        public BrilaVik_UserBaseInfoTable()
        {
        }

        /// <summary>
        /// virtual lets EF lazy-loading proxies override the navigation when they are enabled.
        /// </summary>
        public virtual BrilaVik_LoginTable BrilaVik_LoginTable { get; set; }

        public Guid ID { get; set; }
        public string LoginName { get; set; }
        public double? Balance { get; set; }
        public int? ClientCount { get; set; }
        public int? MiniappsTemplateCount { get; set; }
        public double? UseBalance { get; set; }
        /// <summary>
        /// byte[] is the shape EF expects for a row-version column.
        /// </summary>
        public byte[] RowVersion { get; set; }
        /// <summary>
        /// IsDelete is a non-nullable flag, so new rows default to false.
        /// </summary>
        public bool IsDelete { get; set; }
    }
}
