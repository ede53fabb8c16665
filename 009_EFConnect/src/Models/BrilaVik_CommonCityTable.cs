/*
 * Entity for a city in a country, province, city and town chain. It points up to its province and
 * holds both its towns and the BrilaVik_UserOpenInfoTable rows that reference it.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public partial class BrilaVik_CommonCityTable : DataBaseModel
    {
        public BrilaVik_CommonCityTable()
        {
            // Both sets start empty on a new instance.
            this.BrilaVik_UserOpenInfoTableSet = new HashSet<BrilaVik_UserOpenInfoTable>();
            this.BrilaVik_CommonTownTableSet = new HashSet<BrilaVik_CommonTownTable>();
        }
        public virtual ICollection<BrilaVik_UserOpenInfoTable> BrilaVik_UserOpenInfoTableSet { get; set; }
        public virtual ICollection<BrilaVik_CommonTownTable> BrilaVik_CommonTownTableSet { get; set; }
        public virtual BrilaVik_CommonProvinceTable BrilaVik_CommonProvinceTable { get; set; }

        public int ID { get; set; }
        public string CityName { get; set; }
        /// <summary>
        /// This is nullable, so a city can exist with no province id. Because these are
        /// auto-properties, setting this id does not set the province reference, and setting the
        /// reference does not set the id.
        /// </summary>
        public Nullable<int> ProvinceId { get; set; }
    }
}
