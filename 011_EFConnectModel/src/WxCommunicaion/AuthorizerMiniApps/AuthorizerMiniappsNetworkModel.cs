/*
 * Groups four lists of domain names for a mini program's server requests, websocket connections,
 * file uploads and file downloads, each a property over its own list field.
 */
using System.Collections.Generic;

namespace EF_Connect_Model.WxCommunicaion.AuthorizerMiniApps
{
    /// <summary>
    /// 小程序 域名设置 类
    /// </summary>
    public class AuthorizerMiniappsNetworkModel
    {
        /// <summary>
        /// 接口请求域名
        /// </summary>
        public List<string> requestdomain { get => _requestDomain; set => _requestDomain = value; }
        /// <summary>
        /// websocket 请求域名
        /// </summary>
        public List<string> wsRequestdomain { get => _wsRequestDomain; set => _wsRequestDomain = value; }
        /// <summary>
        /// 上传文件请求域名
        /// </summary>
        public List<string> uploaddomain { get => _uploadDomain; set => _uploadDomain = value; }
        /// <summary>
        /// 下载文件请求域名
        /// </summary>
        public List<string> downloaddomain { get => _downloadDomain; set => _downloadDomain = value; }


        /// <summary>
        /// Each list is created empty up front, so callers can add to or iterate an unset list
        /// without a null check, though a setter can still replace it with null.
        /// </summary>
        private List<string> _requestDomain = new List<string>();
        private List<string> _wsRequestDomain = new List<string>();
        private List<string> _uploadDomain = new List<string>();
        private List<string> _downloadDomain = new List<string>();
    }
}
