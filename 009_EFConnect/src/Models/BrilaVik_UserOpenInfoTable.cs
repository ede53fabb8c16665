/*
 * Entity holding a user's OpenId, nickname, head image URL and UnionId, with navigations to sex,
 * city and UnionId rows.
 */
using Microsoft.EntityFrameworkCore;

namespace EF.Connect.Models
{
    public class BrilaVik_UserOpenInfoTable : DataBaseModel
    {
        public BrilaVik_UserOpenInfoTable()
        {
        }

        /// <summary>
        /// These navigations are virtual so lazy-loading proxies can fill them when enabled.
        /// </summary>
        public virtual BrilaVik_UserOpenInfoSexTable BrilaVik_UserOpenInfoSexTable { get; set; }
        public virtual BrilaVik_CommonCityTable BrilaVik_CommonCityTable { get; set; }
        public virtual BrilaVik_UnionIdTable BrilaVik_UnionIdTable { get; set; }

        public string OpenId { get; set; }
        public string Nickname { get; set; }
        /// <summary>
        /// SexId and CityId are nullable, so a profile can be stored with either left empty.
        /// </summary>
        public int? SexId { get; set; }
        public int? CityId { get; set; }
        public string Headimgurl { get; set; }
        public string UnionId { get; set; }
    }
}
