/*
 * Entity for a province, the middle link of the location chain. It points up to one country and
 * holds its cities.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public partial class BrilaVik_CommonProvinceTable : DataBaseModel
    {
        public BrilaVik_CommonProvinceTable()
        {
            this.BrilaVik_CommonCityTableSet = new HashSet<BrilaVik_CommonCityTable>();
        }
        public virtual ICollection<BrilaVik_CommonCityTable> BrilaVik_CommonCityTableSet { get; set; }
        public virtual BrilaVik_CommonCountryTable BrilaVik_CommonCountryTable { get; set; }

        public int ID { get; set; }
        public string ProvinceName { get; set; }
        /// <summary>
        /// This is a nullable id kept beside the BrilaVik_CommonCountryTable reference, and
        /// assigning one of them does not set the other.
        /// </summary>
        public Nullable<int> CountryId { get; set; }
    }
}
