/*
 * Holds an authorizer's credentials: appid, access token, refresh token, lifetime in seconds and a
 * list of permission wrappers. It also keeps three DateTimes that all start at the moment the
 * instance is constructed. The expires_in setter is the only code that moves the derived times: it
 * pushes EndTime forward by the given seconds and OverTime forward by a fixed 6000 seconds, while
 * CreateTime stays at construction. func_info starts null, so callers must check it before
 * enumerating.
 */
using System;
using System.Collections.Generic;

namespace IxsaRo.Authorizer
{
    /// <summary>
    /// 授权信息
    /// </summary>
    public class Authorization_InfoModel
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
        /// 授权信息
        /// </summary>
        private List<AuthorizationFun_InfoModel> _func_info = null;
        /// <summary>
        /// 超时时间
        /// </summary>
        private DateTime _overTime = DateTime.Now;
        /// <summary>
        /// Like _overTime, these take the construction time, which is the base that expires_in
        /// later adds to.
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
                // Both times advance from their current values rather than from now, so each
                // further assignment adds again. Setting 7200 once on a fresh instance gives
                // EndTime = creation + 7200 s and OverTime = creation + 6000 s.
                _endTime = _endTime.AddSeconds(value);
                // OverTime does not depend on value; it always moves by the same 6000 seconds.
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

        /// <summary>
        /// Assigning EndTime directly replaces the derived value, and a later expires_in assignment
        /// then adds to whatever was assigned.
        /// </summary>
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

        /// <summary>
        /// 授权信息
        /// </summary>
        public List<AuthorizationFun_InfoModel> func_info
        {
            // Null until assigned; the field is not initialized to an empty list.
            get { return _func_info; }
            set { _func_info = value; }
        }
    }
}
