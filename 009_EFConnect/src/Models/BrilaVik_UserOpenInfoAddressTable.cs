/*
 * Holds one address with an integer key, country, province and city, plus the user records tied to
 * it; the constructor sets that collection to an empty HashSet so a new instance starts with one.
 */
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public class BrilaVik_UserOpenInfoAddressTable : DataBaseModel
    {
        public BrilaVik_UserOpenInfoAddressTable()
        {
            BrilaVik_UserOpenInfoTableSet = new HashSet<BrilaVik_UserOpenInfoTable>();
        }

        public virtual ICollection<BrilaVik_UserOpenInfoTable> BrilaVik_UserOpenInfoTableSet { get; set; }
        public int ID { get; set; }
        public string Country { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
    }
}
