using System;

namespace EF_Connect_Model.Professional.SinglePage
{
    /// <summary>
    /// SinglePage地图模型
    /// </summary>
    public class SinglePageMapModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 地图地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 坐标X
        /// </summary>
        public double? PointX { get; set; }
        /// <summary>
        /// 坐标Y
        /// </summary>
        public double? PointY { get; set; }
    }
}
