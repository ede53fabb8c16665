/*
 * Entity for the sex lookup, whose rows collect the profiles that refer to them.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public class BrilaVik_UserOpenInfoSexTable : DataBaseModel
    {
        public BrilaVik_UserOpenInfoSexTable()
        {
            // The collection is created in the constructor so code can add to it on a new entity
            // without a null check.
            BrilaVik_UserOpenInfoTableSet = new HashSet<BrilaVik_UserOpenInfoTable>();
        }

        public virtual ICollection<BrilaVik_UserOpenInfoTable> BrilaVik_UserOpenInfoTableSet { get; set; }

        public int ID { get; set; }
        public string Sex { get; set; }
    }
}
