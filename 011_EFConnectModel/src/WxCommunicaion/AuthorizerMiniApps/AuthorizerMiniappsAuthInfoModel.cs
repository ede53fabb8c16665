/*
 * Holds an authorized mini program's app id and refresh token as two string properties over
 * private backing fields.
 */
namespace EF_Connect_Model.WxCommunicaion.AuthorizerMiniApps
{
    /// <summary>
    /// 授权小程序接口返回JSON解析模型
    /// </summary>
    public class AuthorizerMiniappsAuthInfoModel
    {
        /// <summary>
        /// 授权小程序appid
        /// </summary>
        public string authorizer_appid { get => _authorizer_appid; set => _authorizer_appid = value; }

        /// <summary>
        /// 授权方刷新令牌
        /// </summary>
        public string authorizer_refresh_token { get => _authorizer_refresh_token; set => _authorizer_refresh_token = value; }

        /// <summary>
        /// Both fields start as empty strings, so reading a value that was never set returns empty
        /// rather than null.
        /// </summary>
        private string _authorizer_appid = string.Empty;
        private string _authorizer_refresh_token = string.Empty;
    }
}
