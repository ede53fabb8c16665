/*
 * Identifies a text form field by id and name.
 */
using System;

namespace IxsaRo.SinglePage
{
    public class SinglePageFormTextModel
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
    }
}
