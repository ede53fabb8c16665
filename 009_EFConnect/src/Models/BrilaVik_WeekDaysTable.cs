/*
 * Entity for a lookup of days, each row an integer ID and a Day string.
 */
using Microsoft.EntityFrameworkCore;

namespace EF.Connect.Models
{
    public class BrilaVik_WeekDaysTable : DataBaseModel
    {
        public BrilaVik_WeekDaysTable()
        {
        }

        public int ID { get; set; }
        public string Day { get; set; }
    }
}
