/*
 * Holds a web-authorization token response: access token, refresh token, openid, scope and
 * unionid. It also keeps five nullable timestamps that are derived when expires_in is set. Before
 * that setter runs, all five are null. The setter recomputes them from the current clock each
 * time, so, unlike the component token models, a second assignment replaces rather than
 * accumulates.
 */
using System;

namespace IxsaRo.WebSide.Login
{
    /// <summary>
    /// 网页授权获取用户基本信息实体类
    /// </summary>
    public class Access_TokenModel
    {
        //网页授权接口调用凭证,注意：此access_token与基础支持的access_token不同
        private string _access_token = string.Empty;

        //access_token接口调用凭证超时时间，单位（秒）
        private int _expires_in = 0;

        //用户刷新access_token
        private string _refresh_token = string.Empty;

        //用户唯一标识，请注意，在未关注公众号时，用户访问公众号的网页，也会产生一个用户和公众号唯一的OpenID
        private string _openid = string.Empty;

        //用户授权的作用域，使用逗号（,）分隔
        private string _scope = string.Empty;
        private string _unionid = string.Empty;
        /// <summary>
        /// token 创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 临时access_token 过期时间
        /// </summary>
        public DateTime? Access_TokenOverTime { get; set; }
        /// <summary>
        /// 刷新临时access_token 过期时间
        /// </summary>
        public DateTime? Refresh_tokenOverTime { get; set; }
        /// <summary>
        /// access_token 过期时间
        /// </summary>
        public DateTime? Access_TokenEndTime { get; set; }
        /// <summary>
        /// refresh_token 过期时间
        /// </summary>
        public DateTime? Refresh_tokenEndTime { get; set; }
        /// <summary>
        /// 网页授权接口调用凭证,注意：此access_token与基础支持的access_token不同
        /// </summary>
        public string access_token
        {
            get { return _access_token; }
            set { _access_token = value; }
        }

        /// <summary>
        /// access_token接口调用凭证超时时间，单位（秒）
        /// </summary>
        public int expires_in
        {
            get { return _expires_in; }
            set
            {
                _expires_in = value;
                // Each line reads DateTime.Now separately, so the stored times can differ slightly
                // by how long the setter takes.
                this.CreateTime = DateTime.Now;
                // Set 20 minutes (1200 s) before the real end: expires_in 7200 gives now + 6000 s,
                // while Access_TokenEndTime is now + 7200 s. A value under 1200 yields a time
                // already past.
                this.Access_TokenOverTime = DateTime.Now.AddSeconds(_expires_in - 20 * 60);
                // Both refresh times are fixed at 29 and 30 days from now, independent of
                // expires_in.
                this.Refresh_tokenOverTime = DateTime.Now.AddDays(29);
                this.Access_TokenEndTime = DateTime.Now.AddSeconds(_expires_in);
                this.Refresh_tokenEndTime = DateTime.Now.AddDays(30);
            }
        }

        /// <summary>
        /// 用户刷新access_token
        /// </summary>
        public string refresh_token
        {
            get { return _refresh_token; }
            set { _refresh_token = value; }
        }

        /// <summary>
        /// 用户唯一标识，请注意，在未关注公众号时，用户访问公众号的网页，也会产生一个用户和公众号唯一的OpenID
        /// </summary>
        public string openid
        {
            get { return _openid; }
            set { _openid = value; }
        }

        /// <summary>
        /// 用户授权的作用域，使用逗号（,）分隔
        /// </summary>
        public string scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        public string unionid
        {
            get { return _unionid; }
            set { _unionid = value; }
        }
    }
}
