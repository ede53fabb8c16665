/*
 * Manages the link between an authorized official account or mini program and an open-platform
 * account: create one, bind, unbind and look up. Each call POSTs the appid, plus the open_appid
 * for bind and unbind, to a cgi-bin/open path with the token in the query string. The raw response
 * text is handed back without parsing or going through the MiniAppBase wrappers used elsewhere.
 */
using DormeVik;

namespace QuareVan.MiniApps
{
    /// <summary>
    /// 开放平台账号管理接口
    /// </summary>
    public class WxOpenManager : MiniAppBase
    {
        /// <summary>
        /// 创建开放平台账号并绑定公众号/小程序
        /// </summary>
        /// <param name="component_access_token">代授权方接口调用凭据</param>
        /// <param name="appid">授权方appid</param>
        /// <returns></returns>
        public static string CreateOpen(string component_access_token, string appid)
        {
            // new { appid } relies on C# member-name inference, so the body's field is named appid
            // after the parameter.
            string result = DormeVik.WebApiHelper.GetData(Url.GZH, $"cgi-bin/open/create?access_token=" + component_access_token,
                EnumSet.WebMethod.POST,
                new
                {
                    appid
                });
            return result;
        }

        /// <summary>
        /// 将公众号/小程序绑定到开放平台账号下
        /// </summary>
        /// <param name="component_access_token"></param>
        /// <param name="appid"></param>
        /// <param name="open_appid"></param>
        /// <returns></returns>
        public static string BindOpen(string component_access_token, string appid, string open_appid)
        {
            // Bind and unbind send the same two-field body; only the path segment differs, so
            // swapping the two methods would invert their effect.
            string result = DormeVik.WebApiHelper.GetData(Url.GZH, $"cgi-bin/open/bind?access_token={component_access_token}",
                EnumSet.WebMethod.POST,
                new
                {
                    appid=appid,
                    open_appid= open_appid
                });
            return result;
        }

        /// <summary>
        /// 将公众号/小程序从开放平台账号下解绑
        /// </summary>
        /// <param name="component_access_token"></param>
        /// <param name="appid"></param>
        /// <param name="open_appid"></param>
        /// <returns></returns>
        public static string UnBindOpen(string component_access_token, string appid, string open_appid)
        {
            // Reverses BindOpen for the same appid and open_appid pair.
            string result = DormeVik.WebApiHelper.GetData(Url.GZH, $"cgi-bin/open/unbind?access_token={component_access_token}",
                EnumSet.WebMethod.POST,
                new
                {
                    appid = appid,
                    open_appid = open_appid
                });
            return result;
        }

        /// <summary>
        /// 获取公众号/小程序所绑定的开放平台账号
        /// </summary>
        /// <param name="component_access_token"></param>
        /// <param name="appid"></param>
        /// <param name="open_appid"></param>
        /// <returns></returns>
        public static string GetOpen(string component_access_token, string appid,string open_appid)
        {
            // As in CreateOpen, the body is built by name inference and holds the appid member.
            string result = DormeVik.WebApiHelper.GetData(Url.GZH, $"cgi-bin/open/get?access_token=" + component_access_token,
                EnumSet.WebMethod.POST,
                new
                {
                    appid
                });
            return result;
        }

    }
}
