/*
 * Groups an info object with an authorization object; both start null, so callers must check
 * before reading nested members.
 */
namespace IxsaRo.AuthorizerMiniApps
{
    public class AuthorizerMiniappsModel
    {
        AuthorizerMiniapps_InfoModel _authorizer_info = null;
        public AuthorizerMiniapps_InfoModel authorizer_info { get => _authorizer_info; set => _authorizer_info = value; }
        /// <summary>
        /// 授权信息
        /// </summary>
        public AuthorizerMiniappsAuthInfoModel authorization_info { get; set; }
    }
}
