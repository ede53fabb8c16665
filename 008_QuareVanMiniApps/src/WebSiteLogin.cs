/*
 * Calls the platform's website login endpoints as GETs under Url.GZH, with every parameter joined
 * into the query string. Each request goes to WXCommunicationReturn, and the method returns its
 * Result.
 */
using DormeVik;
using IxsaRo.WebSide.Login;
using QuareVan.MiniApps;
using static DormeVik.EnumSet;

namespace QuareVan.WebSite
{
    /// <summary>
    /// 网站应用微信登录：code换取令牌、刷新令牌、获取用户信息；失败时返回null。
    /// 网站应用的appid与密钥来自配置项Appsettings:website_appid、Appsettings:website_appsecret
    /// </summary>
    public class Login : MiniAppBase
    {
        /// <summary>
        /// Read on each call; AppConfigurtaionServices.Configuration must be set first, as nothing
        /// here checks it for null.
        /// </summary>
        private static string AppId { get { return AppConfigurtaionServices.Configuration["Appsettings:website_appid"]; } }
        private static string AppSecret { get { return AppConfigurtaionServices.Configuration["Appsettings:website_appsecret"]; } }

        public static Access_TokenModel RequestToken(string code)
        {
            return WXCommunicationReturn<Access_TokenModel>(() => WebApiHelper.GetData(Url.GZH,
                "sns/oauth2/access_token?appid=" + AppId + "&secret=" + AppSecret + "&code=" + code + "&grant_type=authorization_code", WebMethod.GET)).Result;
        }

        /// <summary>
        /// Refreshing sends the appid and refresh token but not the secret.
        /// </summary>
        public static Access_TokenModel RefreshToken(string refresh_token)
        {
            return WXCommunicationReturn<Access_TokenModel>(() => WebApiHelper.GetData(Url.GZH,
                "sns/oauth2/refresh_token?appid=" + AppId + "&grant_type=refresh_token&refresh_token=" + refresh_token, WebMethod.GET)).Result;
        }

        /// <summary>
        /// Takes the access token and openid returned by RequestToken or RefreshToken.
        /// </summary>
        public static UserInfoModel GetUserInfo(string access_token, string openId)
        {
            return WXCommunicationReturn<UserInfoModel>(() => WebApiHelper.GetData(Url.GZH,
                "sns/userinfo?access_token=" + access_token + "&openid=" + openId, WebMethod.GET)).Result;
        }
    }
}
