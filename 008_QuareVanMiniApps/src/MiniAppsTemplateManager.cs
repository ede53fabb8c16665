/*
 * Wraps four template-library calls of the WeChat third-party platform: two GETs that list code
 * drafts and code templates, and two POSTs that promote a draft into the library and delete a
 * template. Each method builds a path with the component access token appended as-is to the query
 * string, hands a deferred GetData call to a MiniAppBase helper, and passes
 * ErrorInfoSet.TemplateListDic along with it.
 */
using DormeVik;
using IxsaRo;
using IxsaRo.MiniAppsTemplateManager;
using QuareVan.ErrorInfo;

namespace QuareVan.MiniApps
{
    /// <summary>
    /// 小程序模板库管理
    /// </summary>
    public class MiniAppsTemplateManager: MiniAppBase
    {
        /// <summary>
        /// 代码模版草稿列表
        /// </summary>
        /// <param name="component_access_token">第三方平台接口调用凭据 </param>
        /// <returns></returns>
        public static WXCommunicationReturnModel<TemplateDraftListModel>  GetTemplateDraftList(string component_access_token)
        {
            // The request sits inside a lambda, so the helper decides when it runs; the generic
            // argument names the model type requested from that helper.
            return WXCommunicationReturn<TemplateDraftListModel>(() =>  DormeVik.WebApiHelper.GetData(Url.GZH, "wxa/gettemplatedraftlist?access_token="+component_access_token, EnumSet.WebMethod.GET), ErrorInfoSet.TemplateListDic);
        }
        /// <summary>
        /// 代码模版库列表
        /// </summary>
        /// <param name="component_access_token">第三方平台接口调用凭据</param>
        /// <returns></returns>
        public static WXCommunicationReturnModel<TemplateListModel> GetTemplateList(string component_access_token)
        {
            // Same shape as GetTemplateDraftList, differing only in the wxa path and the
            // TemplateListModel type argument.
            return WXCommunicationReturn<TemplateListModel>(() => DormeVik.WebApiHelper.GetData(Url.GZH, "wxa/gettemplatelist?access_token=" + component_access_token, EnumSet.WebMethod.GET), ErrorInfoSet.TemplateListDic);
        }
        /// <summary>
        /// 将草稿添加到代码模板库
        /// </summary>
        /// <param name="component_access_token">第三方平台接口调用凭据</param>
        /// <param name="draft_id">草稿ID</param>
        /// <returns></returns>
        public static  WeChatReturnMsgModel AddToTemplate(string component_access_token,int draft_id)
        {
            // POST whose body holds only draft_id; this goes through WeChatReturn, so the result
            // is a WeChatReturnMsgModel rather than a typed list model.
            return WeChatReturn(() => DormeVik.WebApiHelper.GetData(Url.GZH, "wxa/addtotemplate?access_token=" + component_access_token, EnumSet.WebMethod.POST, new
            {
                draft_id=draft_id
            }), ErrorInfoSet.TemplateListDic);
        }
        /// <summary>
        /// 删除指定代码模板
        /// </summary>
        /// <param name="component_access_token">第三方平台接口调用凭据</param>
        /// <param name="template_id">待删除的代码模板ID，小程序可通过“代码模板库的列表”接口获取</param>
        /// <returns></returns>
        public static WeChatReturnMsgModel DeleteTemplate(string component_access_token, int template_id)
        {
            // Mirrors AddToTemplate, with template_id as the single body member.
            return WeChatReturn(() => DormeVik.WebApiHelper.GetData(Url.GZH, "wxa/deletetemplate?access_token=" + component_access_token, EnumSet.WebMethod.POST, new
            {
                template_id = template_id
            }), ErrorInfoSet.TemplateListDic);
        }
    }
}
