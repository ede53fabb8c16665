/*
 * Adds, lists and removes plugins of an authorized mini program. All three POST to the same
 * wxa/plugin endpoint with the authorizer token in the query string, and only the action field in
 * the JSON body tells them apart. Add and remove return just the errcode/errmsg model, while the
 * list call returns a typed PluginModel result.
 */
using DormeVik;
using static DormeVik.EnumSet;
using IxsaRo;
using IxsaRo.MiniAppsPluginManager;
using QuareVan.ErrorInfo;

namespace QuareVan.MiniApps
{
    /// <summary>
    /// 插件管理
    /// </summary>
    public class MiniAppsPluginManager : MiniAppBase
    {
        /// <summary>
        /// 添加插件
        /// </summary>
        /// <param name="authorizer_access_token"></param>
        /// <param name="plugin_appid">插件的appid</param>
        /// <returns></returns>
        public static WeChatReturnMsgModel ApplyPlugin(string authorizer_access_token, string plugin_appid)
        {
            // Null comes back if the response is empty or the request throws, and known error
            // codes get their errmsg from ApplyPluginDic.
            return WeChatReturn(() =>
            {
                return WebApiHelper.GetData(Url.GZH,
                    "wxa/plugin?access_token=" + authorizer_access_token, WebMethod.POST,
                    new
                    {
                        action = "apply",
                        plugin_appid = plugin_appid,
                    }, "application/json; charset=utf-8");

            }, ErrorInfoSet.ApplyPluginDic);
        }

        /// <summary>
        /// 获取插件列表
        /// </summary>
        /// <param name="authorizer_access_token"></param>
        /// <returns></returns>
        public static WXCommunicationReturnModel<PluginModel> PluginList(string authorizer_access_token)
        {
            // No plugin_appid is sent for list. On a nonzero errcode Result is null and the mapped
            // message is in ReturnErrorMsgModel.
            return WXCommunicationReturn<PluginModel>(() =>
            {
                return WebApiHelper.GetData(Url.GZH,
                    "wxa/plugin?access_token=" + authorizer_access_token, WebMethod.POST,
                    new
                    {
                        action = "list",
                    }, "application/json; charset=utf-8");
            }, ErrorInfoSet.PluginListDic);
        }

        /// <summary>
        /// 删除插件
        /// </summary>
        /// <param name="authorizer_access_token"></param>
        /// <param name="plugin_appid">插件的appid</param>
        /// <returns></returns>
        public static WeChatReturnMsgModel UnBindPlugin(string authorizer_access_token, string plugin_appid)
        {
            // Mirrors ApplyPlugin except for the unbind action value and the dictionary used to
            // map error codes.
            return WeChatReturn(() =>
            {
                return WebApiHelper.GetData(Url.GZH,
                    "wxa/plugin?access_token=" + authorizer_access_token, WebMethod.POST,
                    new
                    {
                        action = "unbind",
                        plugin_appid = plugin_appid,
                    }, "application/json; charset=utf-8");

            }, ErrorInfoSet.UnBindPluginDic);
        }
    }
}
