/*
 * Holds one map point for a page; unlike CommonMapModel, its coordinates may be null.
 */
using System;

namespace IxsaRo.SinglePage
{
    public class SinglePageMapModel
    {
        public Guid ID { get; set; }
        public string Address { get; set; }
        public double? PointX { get; set; }
        public double? PointY { get; set; }
    }
}
