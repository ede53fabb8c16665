using System;

namespace EF_Connect_Model.Professional.Login
{
    /// <summary>
    /// 公众号服务号：access_token
    /// </summary>
    public class Access_TokenModel
    {
        /// <summary>
        /// 用户唯一标识
        /// </summary>
        public string OpenId { get; set; }
        /// <summary>
        /// 公众号服务号：access_token
        /// </summary>
        public string Access_token { get; set; }

        /// <summary>
        /// 过期时间
        /// </summary>
        public int? expires_in { get; set; }
        /// <summary>
        /// 刷新令牌
        /// </summary>
        public string refresh_token { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }
        /// <summary>
        ///  Access_tokenOverTime
        /// </summary>
        public DateTime? Access_TokenOverTime { get; set; }
        /// <summary>
        /// Refresh_tokenOverTime
        /// </summary>
        public DateTime? Refresh_tokenOverTime { get; set; }
        /// <summary>
        /// Access_TokenEndTime
        /// </summary>
        public DateTime? Access_TokenEndTime { get; set; }
        /// <summary>
        /// Refresh_tokenEndTime
        /// </summary>
        public DateTime? Refresh_tokenEndTime { get; set; }
    }
}
