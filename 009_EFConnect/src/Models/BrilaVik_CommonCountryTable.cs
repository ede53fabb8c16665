/*
 * Entity at the top of the location chain, holding a name, an English name, an English short form,
 * and the provinces under it.
 */
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public partial class BrilaVik_CommonCountryTable : DataBaseModel
    {
        public BrilaVik_CommonCountryTable()
        {
            // This set is empty rather than null on a new instance, so provinces can be added
            // right away.
            this.BrilaVik_CommonProvinceTableSet = new HashSet<BrilaVik_CommonProvinceTable>();
        }
        public virtual ICollection<BrilaVik_CommonProvinceTable> BrilaVik_CommonProvinceTableSet { get; set; }

        public int ID { get; set; }
        public string CountryName { get; set; }
        public string CountryEnName { get; set; }
        public string CountryEnShort { get; set; }
    }
}
