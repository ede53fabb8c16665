namespace EF_Connect_Model.Professional.Geography
{
    /// <summary>
    /// 城市Model
    /// </summary>
    public class CityModel
    {
        /// <summary>
        /// 国家
        /// </summary>
        public string Country { get; set; }
        /// <summary>
        /// 省份
        /// </summary>
        public string Province { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        public string City { get; set; }
    }
}
