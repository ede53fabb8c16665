/*
 * Carries one map point: an address and two coordinates, which default to zero when unset.
 */
namespace IxsaRo.Common
{
    /// <summary>
    /// 地图数据实体模型
    /// </summary>
    public class CommonMapModel
    {
        public string Address { get; set; }
        public double PointX { get; set; }
        public double PointY { get; set; }


    }
}
