/*
 * Entity for a town, the lowest link of the location chain, which points up to one city through
 * CityId and a reference.
 */
using System;

namespace EF.Connect.Models
{
    public partial class BrilaVik_CommonTownTable : DataBaseModel
    {
        public BrilaVik_CommonTownTable()
        {
        }
        public virtual BrilaVik_CommonCityTable BrilaVik_CommonCityTable { get; set; }

        public int ID { get; set; }
        public string TownName { get; set; }
        public Nullable<int> CityId { get; set; }
    }
}
