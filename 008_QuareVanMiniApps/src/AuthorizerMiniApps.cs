/*
 * Reads an authorized mini app's basic information by posting its appid and the configured
 * component appid to the component info endpoint.
 */
using DormeVik;
using IxsaRo;
using IxsaRo.AuthorizerMiniApps;
using static DormeVik.EnumSet;

namespace QuareVan.MiniApps
{
    /// <summary>
    /// 授权小程序的基本信息
    /// </summary>
    public class AuthorizerMiniApps : MiniAppBase
    {
        /// <summary>
        /// Returns the WXCommunicationReturnModel itself rather than its Result, and is not wrapped
        /// in Task.Run, unlike the methods of Authorizer.
        /// </summary>
        public static WXCommunicationReturnModel<AuthorizerMiniappsModel> GetAuthorizerInfo(string component_access_token, string authorizer_appid)
        {
            return WXCommunicationReturn<AuthorizerMiniappsModel>(() => WebApiHelper.GetData(Url.GZH,
                "cgi-bin/component/api_get_authorizer_info?component_access_token=" + component_access_token, WebMethod.POST,
                new
                {
                    component_appid = WeChatBaseParameter.Component_appid,
                    authorizer_appid = authorizer_appid
                }));
        }
    }
}
