/*
 * Holds a mini program's server domain settings: four lists for request, websocket, upload and
 * download domains, a list of business (web-view) domains, the owning appId, and an errcode/errmsg
 * pair. Every list starts empty rather than null, so callers can enumerate or add without a null
 * check unless a setter assigns null. The setters store the list reference they are given, so
 * later changes the caller makes to that list show through this object.
 */
using System.Collections.Generic;

namespace IxsaRo.AuthorizerServer
{
    /// <summary>
    /// 授权方服务器models
    /// </summary>
    public class AuthorizerServersModel
    {
        /// <summary>
        /// 网页服务器团
        /// </summary>
        private List<string> _requestDomain = new List<string>();
        /// <summary>
        /// Each domain list gets its own empty instance at construction.
        /// </summary>
        private List<string> _wsRequestDomain = new List<string>();
        private List<string> _uploadDomain = new List<string>();
        private List<string> _downloadDomain = new List<string>();
        /// <summary>
        /// errcode 0 and an empty errMsg are the starting values; nothing in this class sets them
        /// otherwise.
        /// </summary>
        private int _errcode = 0;
        private string _errMsg = string.Empty;

        /// <summary>
        /// 小程序服务团id
        /// </summary>
        private string _appId = string.Empty;
        private List<string> _webviewdomain = new List<string>();   // 业务域名

        /// <summary>
        /// 网页服务器团
        /// </summary>
        public List<string> requestdomain
        {
            // Replacing the list swaps the whole reference; no copy or merge with earlier entries
            // is made.
            get { return _requestDomain; }
            set { _requestDomain = value; }
        }

        /// <summary>
        /// websocke服务器团
        /// </summary>
        public List<string> wsrequestdomain
        {
            get { return _wsRequestDomain; }
            set { _wsRequestDomain = value; }
        }

        /// <summary>
        /// 上传服务器团
        /// </summary>
        public List<string> uploaddomain
        {
            get { return _uploadDomain; }
            set { _uploadDomain = value; }
        }

        /// <summary>
        /// 下载服务器团
        /// </summary>
        public List<string> downloaddomain
        {
            get { return _downloadDomain; }
            set { _downloadDomain = value; }
        }

        /// <summary>
        /// 错误码
        /// </summary>
        public int errcode
        {
            get { return _errcode; }
            set { _errcode = value; }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string errMsg
        {
            get { return _errMsg; }
            set { _errMsg = value; }
        }

        /// <summary>
        /// 小程序服务团id
        /// </summary>
        public string appId
        {
            get { return _appId; }
            set { _appId = value; }
        }

        /// <summary>
        /// 业务域名
        /// </summary>
        public List<string> webviewdomain
        {
            get { return _webviewdomain; }
            set { _webviewdomain = value; }
        }
    }
}
