/*
 * Holds a page phone entry: an id, a phone string and a name.
 */
using System;

namespace IxsaRo.SinglePage
{
    public class SinglePagePhoneModel
    {
        public Guid ID { get; set; }
        public string Phone { get; set; }
        public string Name { get; set; }
    }
}
