/*
 * Identifies a figure form field by id and name.
 */
using System;

namespace IxsaRo.SinglePage
{
    public class SinglePageFormFigureModel
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
    }
}
