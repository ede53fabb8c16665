/*
 * Identifies a date-time form field by id and name.
 */
using System;

namespace IxsaRo.SinglePage
{
    public class SinglePageFormDateTimeModel
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
    }
}
