using System;
using System.Collections.Generic;

namespace IxsaRo.WebSide.Login
{
    /// <summary>
    /// 用户信息实体类
    /// </summary>
    public class UserInfoModel
    {
        /// <summary>
        /// 用户的标识，对当前公众号唯一
        /// </summary>
        private string _openid = string.Empty;

        /// <summary>
        /// 用户的昵称
        /// </summary>
        private string _nickname = string.Empty;

        /// <summary>
        /// 性别
        /// </summary>
        private int _sex = 0;

        /// <summary>
        /// 用户个人资料填写的省份
        /// </summary>
        private string _province = string.Empty;

        /// <summary>
        /// 普通用户个人资料填写的城市
        /// </summary>
        private string _city = string.Empty;

        /// <summary>
        /// 国家，如中国为CN
        /// </summary>
        private string _country = string.Empty;

        /// <summary>
        /// 用户头像，最后一个数值代表正方形头像大小（有0、46、64、96、132数值可选，0代表640*640正方形头像），用户没有头像时该项为空
        /// </summary>
        private string _headimgurl = string.Empty;

        /// <summary>
        /// 用户特权信息，json 数组，如微信沃卡用户为（chinaunicom）
        /// </summary>
        private List<string> _privilege = new List<string>();

        /// <summary>
        /// 只有在用户将公众号绑定到微信开放平台帐号后，才会出现该字段。
        /// </summary>
        private string _unionid = string.Empty;

        /// <summary>
        /// 用户的标识，对当前公众号唯一
        /// </summary>
        public string openid
        {
            get { return _openid; }
            set { _openid = value; }
        }

        /// <summary>
        /// 用户的昵称
        /// </summary>
        public string nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        public int Sex
        {
            // This defaults to 0, unknown, when the response gives no sex value.
            get { return _sex; }
            set { _sex = value; }
        }

        /// <summary>
        /// 用户个人资料填写的省份
        /// </summary>
        public string province
        {
            get { return _province; }
            set { _province = value; }
        }

        /// <summary>
        /// 普通用户个人资料填写的城市
        /// </summary>
        public string city
        {
            get { return _city; }
            set { _city = value; }
        }

        /// <summary>
        /// 国家，如中国为CN
        /// </summary>
        public string country
        {
            get { return _country; }
            set { _country = value; }
        }

        /// <summary>
        /// 用户头像，最后一个数值代表正方形头像大小（有0、46、64、96、132数值可选，0代表640*640正方形头像），用户没有头像时该项为空
        /// </summary>
        public string headimgurl
        {
            get { return _headimgurl; }
            set
            {
                // Every assigned URL is rewritten, so the stored value differs from the raw
                // response.
                _headimgurl = HeadUrlChange(value);
            }
        }

        /// <summary>
        /// 获取头像地址
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private string HeadUrlChange(string url)
        {
            // A null or empty url throws here, so the setter must not receive null.
            if (url.Contains("http://"))
            {
                url = url.Replace("http://", "https://");
            }
            string[] urls = url.Split('/');
            // This drops the last path segment, the size number, but keeps the trailing slash, so
            // ".../abc/132" becomes ".../abc/".
            if (!string.IsNullOrEmpty(urls[urls.Length - 1]))
            {
                // A URL already ending in "/" is left as it is.
                url = url.Remove(url.LastIndexOf('/') + 1, urls[urls.Length - 1].Length);
            }
            return url;
        }

        /// <summary>
        /// 用户特权信息，json 数组，如微信沃卡用户为（chinaunicom）
        /// </summary>
        public List<string> privilege
        {
            // This list starts empty rather than null, but a deserializer may assign null.
            get { return _privilege; }
            set { _privilege = value; }
        }

        /// <summary>
        /// 只有在用户将公众号绑定到微信开放平台帐号后，才会出现该字段。
        /// </summary>
        public string unionid
        {
            get { return _unionid; }
            set { _unionid = value; }
        }
    }
}
