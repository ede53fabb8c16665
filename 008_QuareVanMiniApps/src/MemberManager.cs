/*
 * Manages testers of an authorized mini program. Bind and unbind POST a WeChat ID to
 * wxa/bind_tester or wxa/unbind_tester. The list call POSTs the get_experiencer action to
 * wxa/memberauth. Each call appends the authorizer access token to the query string by plain
 * concatenation. It then passes its request to a MiniAppBase wrapper together with an error-code
 * dictionary that replaces errmsg for known codes.
 */
using DormeVik;
using static DormeVik.EnumSet;
using IxsaRo;
using IxsaRo.MemberManager;
using QuareVan.ErrorInfo;

namespace QuareVan.MiniApps
{
    /// <summary>
    /// 小程序体验者
    /// </summary>
    public class MemberManager : MiniAppBase
    {
        /// <summary>
        /// 绑定小程序体验者
        /// </summary>
        /// <param name="authorizer_access_token"></param>
        /// <param name="wechatId">体验者的微信号</param>
        /// <returns></returns>
        public static WeChatReturnMsgModel AddMinisAppExperiencer(string authorizer_access_token, string wechatId)
        {
            // Returns only the status model, which is null when the response is empty or the
            // request throws, so callers must check for null before reading errcode.
            return WeChatReturn(() =>
            {
                return WebApiHelper.GetData(Url.GZH,
                    "wxa/bind_tester?access_token=" + authorizer_access_token, WebMethod.POST,
                    new
                    {
                        wechatid = wechatId
                    }, "application/json; charset=utf-8");

            }, ErrorInfoSet.UploadMinisAppsCodeDicDic);
        }


        /// <summary>
        /// 解绑小程序体验者
        /// </summary>
        /// <param name="authorizer_access_token"></param>
        /// <param name="wechatId">体验者的微信号</param>
        /// <returns></returns>
        public static WeChatReturnMsgModel DeleteMinisAppExperiencer(string authorizer_access_token, string wechatId)
        {
            return WeChatReturn(() =>
            {
                return WebApiHelper.GetData(Url.GZH,
                    "wxa/unbind_tester?access_token=" + authorizer_access_token, WebMethod.POST,
                    new
                    {
                        wechatid = wechatId
                    }, "application/json; charset=utf-8");

            }, ErrorInfoSet.MinisAppExperiencerDic);
        }



        /// <summary>
        /// 获取体验者列表
        /// </summary>
        /// <param name="authorizer_access_token"></param>
        /// <returns></returns>
        public static WXCommunicationReturnModel<MinisAppExperiencersModel> GetMinisAppExperiencer(string authorizer_access_token)
        {
            // The typed overload reads errcode from MinisAppExperiencersModel by reflection, so
            // that model needs an int errcode property. On a nonzero code Result is null and
            // ReturnErrorMsgModel holds the mapped message.
            return WXCommunicationReturn<MinisAppExperiencersModel>(() =>
            {
                return WebApiHelper.GetData(Url.GZH,
                    "wxa/memberauth?access_token=" + authorizer_access_token, WebMethod.POST,
                    new
                    {
                        action = "get_experiencer",
                    }, "application/json; charset=utf-8");
            }, ErrorInfoSet.MinisAppExperiencerDic);
        }

    }
}
