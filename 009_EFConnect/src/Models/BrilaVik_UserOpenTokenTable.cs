/*
 * Entity storing an OpenId's access and refresh tokens with creation time and separate expiry
 * times for each token.
 */
using Microsoft.EntityFrameworkCore;
using System;

namespace EF.Connect.Models
{
    public class BrilaVik_UserOpenTokenTable : DataBaseModel
    {
        public BrilaVik_UserOpenTokenTable()
        {
        }

        public string OpenId { get; set; }
        public string Access_token { get; set; }
        /// <summary>
        /// expires_in is nullable, so a token row can exist without a lifetime value.
        /// </summary>
        public int? expires_in { get; set; }
        public string refresh_token { get; set; }
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// The access and refresh tokens each have their own OverTime and EndTime columns, so their
        /// expiry is tracked independently.
        /// </summary>
        public DateTime? Access_TokenOverTime { get; set; }
        public DateTime? Refresh_tokenOverTime { get; set; }
        public DateTime? Access_TokenEndTime { get; set; }
        public DateTime? Refresh_tokenEndTime { get; set; }
    }
}
