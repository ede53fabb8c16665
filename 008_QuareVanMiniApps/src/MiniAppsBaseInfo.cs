/*
 * Reads and sets whether an authorized mini program can be found by search. It POSTs to
 * wxa/changewxasearchstatus and wxa/getwxasearchstatus with the authorizer token in the query
 * string. Each call maps known error codes through its own ErrorInfoSet dictionary.
 */
using DormeVik;
using static DormeVik.EnumSet;
using IxsaRo;
using IxsaRo.MiniAppsBaseInfo;
using QuareVan.ErrorInfo;

namespace QuareVan.MiniApps
{
    /// <summary>
    /// 小程序基本信息设置
    /// </summary>
    public class MiniAppsBaseInfo : MiniAppBase
    {
        /// <summary>
        /// 设置搜索状态
        /// </summary>
        /// <param name="authorizer_access_token"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public static WeChatReturnMsgModel ChangeWxaSearchStatus(string authorizer_access_token, int status)
        {
            // The status value is sent as given, with no range check here.
            return WeChatReturn(() =>
            {
                return WebApiHelper.GetData(Url.GZH,
                    "wxa/changewxasearchstatus?access_token=" + authorizer_access_token, WebMethod.POST,
                    new
                    {
                        status = status
                    }, "application/json; charset=utf-8");

            }, ErrorInfoSet.ChangeWxaSearchStatusDic);
        }


        public static WXCommunicationReturnModel<WxaSearchStatusModel> GetWxaSearchStatus(string authorizer_access_token)
        {
            return WXCommunicationReturn<WxaSearchStatusModel>(() =>
            {
                // The read call POSTs with a null body, and WxaSearchStatusModel needs an int
                // errcode property for the reflection check in MiniAppBase.
                return WebApiHelper.GetData(Url.GZH,
                    "wxa/getwxasearchstatus?access_token=" + authorizer_access_token, WebMethod.POST,
                    null, "application/json; charset=utf-8");

            }, ErrorInfoSet.GetWxaSearchStatusDic);
        }
    }
}
