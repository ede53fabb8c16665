/*
 * Requests a third-party platform component_access_token by POSTing the platform's component
 * appid, component appsecret and the given verify ticket as JSON to
 * cgi-bin/component/api_component_token, and wraps the reply in the shared typed result from
 * MiniAppBase.
 */
using DormeVik;
using static DormeVik.EnumSet;
using IxsaRo;
using IxsaRo.Component_Access_Token;

namespace QuareVan.MiniApps
{
    /// <summary>
    /// 获取第三方平台component_access_token
    /// </summary>
    public class Component_Access_Token : MiniAppBase
    {

        /// <summary>
        /// 获取第三方平台component_access_token
        /// 每次获取，输入请求参数億必须为微信最新推送过来的component_verify_ticket值，获取的component_access_token值才是一致的
        /// </summary>
        /// <returns></returns>
        public static WXCommunicationReturnModel<Component_Access_TokenModel> Get(string component_verify_ticket)
        {
            // Uses the overload without an error dictionary, so a nonzero errcode reaches the
            // caller with the service's own errmsg, and any exception becomes the -2 result.
            return WXCommunicationReturn<Component_Access_TokenModel>(() =>
            {
                return WebApiHelper.GetData(Url.GZH,
                    "cgi-bin/component/api_component_token", WebMethod.POST,
                    new
                    {
                        component_appid = WeChatBaseParameter.Component_appid,
                        component_appsecret = WeChatBaseParameter.Component_appsecret,
                        component_verify_ticket = component_verify_ticket
                    }, "application/json; charset=utf-8");
            });
        }

    }
}
