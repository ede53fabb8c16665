/*
 * Exchanges a mini app's authorization code for its authorization data and refreshes an
 * authorizer's access token. Each is a POST to a component endpoint under Url.GZH, with the
 * component access token in the query and the configured component appid in the JSON body. Each
 * method reads the Result of what WXCommunicationReturn gives inside Task.Run, so the caller
 * receives a task while the work, including reading Result, runs on a pool thread.
 */
using DormeVik;
using IxsaRo.Authorizer;
using System.Threading.Tasks;
using static DormeVik.EnumSet;

namespace QuareVan.MiniApps
{
    /// <summary>
    /// 授权方：用授权码换取授权信息，刷新授权方令牌
    /// </summary>
    public class Authorizer : MiniAppBase
    {
        /// <summary>
        /// 使用授权码换取授权信息，失败时结果为null
        /// </summary>
        public static Task<AuthorizerModel> GetAuthorizer(string component_access_token, string authorization_code)
        {
            return Task.Run(() => WXCommunicationReturn<AuthorizerModel>(() => WebApiHelper.GetData(Url.GZH,
                "cgi-bin/component/api_query_auth?component_access_token=" + component_access_token, WebMethod.POST,
                new
                {
                    component_appid = WeChatBaseParameter.Component_appid,
                    authorization_code = authorization_code
                })).Result);
        }

        /// <summary>
        /// 刷新授权方令牌，失败时结果为null；返回的模型带上授权方appid
        /// </summary>
        public static Task<AuthorizerUpdateTokenModel> UpdateAuthorizerToken(string component_access_token, string authorizer_appid, string authorizer_refresh_token)
        {
            return Task.Run(() =>
            {
                AuthorizerUpdateTokenModel model = WXCommunicationReturn<AuthorizerUpdateTokenModel>(() => WebApiHelper.GetData(Url.GZH,
                    "cgi-bin/component/api_authorizer_token?component_access_token=" + component_access_token, WebMethod.POST,
                    new
                    {
                        component_appid = WeChatBaseParameter.Component_appid,
                        authorizer_appid = authorizer_appid,
                        authorizer_refresh_token = authorizer_refresh_token
                    })).Result;
                // A failed call gives null, which is passed on unchanged.
                if (model != null)
                {
                    // Copied from the argument so that the caller, holding only this model, knows
                    // which authorizer the new token belongs to.
                    model.authorizer_appid = authorizer_appid;
                }
                return model;
            });
        }
    }
}
