/*
 * Holds a radio field's id, name and content string.
 */
using System;

namespace IxsaRo.SinglePage
{
    public class SinglePageFormRadioModel
    {
        public Guid ID { get; set; }
        public string RadioName { get; set; }
        public string Content { get; set; }
    }
}
