/*
 * Address plus non-nullable X and Y coordinates, which default to 0.
 */
namespace EF_Connect_Model.Professional.Common
{
    public class CommonMapModel
    {
        public string Address { get; set; }
        public double PointX { get; set; }
        public double PointY { get; set; }
    }
}
