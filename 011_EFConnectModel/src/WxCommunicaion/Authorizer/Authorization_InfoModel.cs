/*
 * Holds an authorizer's appid, access and refresh tokens, function list and three timestamps. The
 * timestamps all start at construction time, and assigning expires_in is what moves EndTime and
 * OverTime forward from there.
 */
using System;
using System.Collections.Generic;

namespace EF_Connect_Model.WxCommunicaion.Authorizer
{
    /// <summary>
    /// 小程序授权信息列表
    /// </summary>
    public class Authorization_InfoModel
    {

        private string _authorizer_appid = string.Empty;

        private string _authorizer_access_token = string.Empty;

        private int _expires_in = 0;

        private string _authorizer_refresh_token = string.Empty;

        /// <summary>
        /// Null by default, not an empty list, so callers must check before enumerating.
        /// </summary>
        private List<AuthorizationFun_InfoModel> _func_info = null;

        private DateTime _overTime = DateTime.Now;

        private DateTime _endTime = DateTime.Now;

        private DateTime _createTime = DateTime.Now;
        /// <summary>
        /// 授权方appid
        /// </summary>
        public string authorizer_appid { get => _authorizer_appid; set => _authorizer_appid = value; }
        /// <summary>
        /// 授权方接口调用凭据（在授权的公众号具备API权限时，才有此返回值），也简称为令牌
        /// </summary>

        public string authorizer_access_token { get => _authorizer_access_token; set => _authorizer_access_token = value; }

        public int expires_in
        {
            get { return _expires_in; }
            // Adds value seconds to EndTime and a fixed 6000 seconds to OverTime, counting from
            // whatever they hold. Example: built at 10:00:00, expires_in = 7200 gives EndTime
            // 12:00:00 and OverTime 11:40:00; a second assignment adds again on top. Setting
            // EndTime or OverTime later overwrites these.
            set
            {
                _expires_in = value;
                _endTime = _endTime.AddSeconds(value);
                _overTime = _overTime.AddSeconds(6000);
            }
        }
        /// <summary>
        /// 接口调用凭据刷新令牌（在授权的公众号具备API权限时，才有此返回值），刷新令牌主要用于公众号第三方平台获取和刷新已授权用户的access_token，只会在授权时刻提供，请妥善保存。
        /// </summary>

        public string authorizer_refresh_token { get => _authorizer_refresh_token; set => _authorizer_refresh_token = value; }
        /// <summary>
        /// 小程序授权的权限集列表
        /// </summary>

        public List<AuthorizationFun_InfoModel> func_info { get => _func_info; set => _func_info = value; }

        public DateTime OverTime { get => _overTime; set => _overTime = value; }
        public DateTime EndTime { get => _endTime; set => _endTime = value; }
        public DateTime CreateTime { get => _createTime; set => _createTime = value; }
    }

}
