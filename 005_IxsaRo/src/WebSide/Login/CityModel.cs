namespace IxsaRo.WebSide.Login
{
    /// <summary>
    /// 城市数据实体类
    /// </summary>
    public class CityModel
    {
        /// <summary>
        /// 国家
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        /// 省/州
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 城市
        /// </summary>
        public string City { get; set; }
    }
}
