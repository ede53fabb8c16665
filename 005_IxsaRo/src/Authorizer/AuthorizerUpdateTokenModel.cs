/*
 * Carries a refreshed authorizer token set: appid, access token, refresh token and lifetime in
 * seconds. It also keeps creation, end and over times that all start at construction. Setting
 * expires_in advances EndTime by the value in seconds and OverTime by a fixed 6000 seconds, both
 * from their current values. Nothing resets those bases, so the times are creation-relative only
 * when the setter runs once on a fresh instance.
 */
using System;

namespace IxsaRo.Authorizer
{
    /// <summary>
    /// 授权刷新授权信息
    /// </summary>
    public class AuthorizerUpdateTokenModel
    {
        /// <summary>
        /// 授权方 appid
        /// </summary>
        private string _authorizer_appid = string.Empty;
        /// <summary>
        /// 授权方接口调用凭据
        /// </summary>
        private string _authorizer_access_token = string.Empty;
        /// <summary>
        /// 授权方接口调用凭据有效期
        /// </summary>
        private int _expires_in = 0;
        /// <summary>
        /// 接口调用凭据刷新令牌
        /// </summary>
        private string _authorizer_refresh_token = string.Empty;
        /// <summary>
        /// 超时时间
        /// </summary>
        private DateTime _overTime = DateTime.Now;
        /// <summary>
        /// Construction time is the starting point that expires_in adds to; CreateTime itself is
        /// never moved by this class.
        /// </summary>
        private DateTime _endTime = DateTime.Now;
        private DateTime _createTime = DateTime.Now;

        /// <summary>
        /// 授权方 appid
        /// </summary>
        public string authorizer_appid
        {
            get { return _authorizer_appid; }
            set { _authorizer_appid = value; }
        }

        /// <summary>
        /// 授权方接口调用凭据
        /// </summary>
        public string authorizer_access_token
        {
            get { return _authorizer_access_token; }
            set { _authorizer_access_token = value; }
        }

        /// <summary>
        /// 授权方接口调用凭据有效期
        /// </summary>
        public int expires_in
        {
            get { return _expires_in; }
            set
            {
                _expires_in = value;
                // Example: a fresh instance given expires_in = 7200 ends with EndTime = creation +
                // 7200 s; a second assignment of 7200 would make it creation + 14400 s.
                _endTime = _endTime.AddSeconds(value);
                // Independent of value, so OverTime is creation + 6000 s after one assignment
                // whatever lifetime was given.
                _overTime = _overTime.AddSeconds(6000);
            }
        }

        /// <summary>
        /// 超时时间
        /// </summary>
        public DateTime OverTime
        {
            get { return _overTime; }
            set { _overTime = value; }
        }

        public DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        public DateTime CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }

        /// <summary>
        /// 接口调用凭据刷新令牌
        /// </summary>
        public string authorizer_refresh_token
        {
            get { return _authorizer_refresh_token; }
            set { _authorizer_refresh_token = value; }
        }


    }
}
