/*
 * Wraps the remote HTTP endpoints that manage a mini program's code: upload, audit submission and
 * status, release and rollback, visit status, minimum library version, QR-code jump rules and
 * phased release. Each public static method builds a path with the authorizer token in the query
 * string and calls WebApiHelper.GetData against ConstUrl with an HTTP method and an optional JSON
 * body. It passes that call as a lambda to an inherited helper, WeChatReturn for a plain message
 * or WXCommunicationReturn<T> for a typed result, usually along with an ErrorInfoSet dictionary.
 * The experience QR code method instead fetches raw bytes and builds its own result. The class
 * keeps no state between calls and enforces no order among them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IxsaRo;
using IxsaRo.CodeManager;
using QuareVan.ErrorInfo;
using DormeVik;

namespace QuareVan.MiniApps
{
    /// <summary>
    /// 小程序代码管理
    /// </summary>
    public class CodeManager : MiniAppBase
    {
        /// <summary>
        /// A property rather than a stored field, so every request reads Url.GZH at call time and
        /// uses it as the base address that each relative path below is appended to.
        /// </summary>
        private static string ConstUrl { get { return Url.GZH; } }
        /// <summary>
        /// This JSON content type goes with every request, including GET requests and POST requests
        /// whose body is null.
        /// </summary>
        private const string ContentType_json = "application/json; charset=utf-8";

        #region 上传小程序代码
        /// <summary>
        /// 上传小程序代码(另：小程序的wxss,js，image等小程序静态文件要保存到iis服务器制定路径，
        ///如果代码模板上传时提示缺少preview配置 作者需要删除preview.cscss文件然后重新导出代码模板)
        /// </summary>
        /// <param name="template_id">模板库中模板的模板id</param>
        /// <param name="ext_json">第三方自定义的配置</param>
        /// <param name="user_version">代码版本号，开发者可自定义（长度不要超过64个字符）</param>
        /// <param name="user_desc">代码描述，开发者可自定义</param>
        /// <returns>WeChatReturnMsgModel</returns>
        public static WeChatReturnMsgModel UploadMinisAppsCode(string authorizer_access_token, int template_id, string ext_json, string user_version, string user_desc)
        {
            // A null or empty ext_json skips the request entirely.
            if (!string.IsNullOrEmpty(ext_json))
            {
                // template_id, user_version and user_desc are forwarded unchecked, so the
                // 64-character limit on user_version in the summary is not enforced here.
                return WeChatReturn(() => WebApiHelper.GetData(ConstUrl, "wxa/commit?access_token=" + authorizer_access_token, EnumSet.WebMethod.POST, new
                {
                    template_id = template_id,
                    ext_json = ext_json,
                    user_version = user_version,
                    user_desc = user_desc
                }, ContentType_json), ErrorInfoSet.UploadMinisAppsCodeDic);
            }
            // Reached only when ext_json is null or empty: no request is made, and callers get
            // null rather than a message model, so they must check for null before reading
            // errcode.
            return null;
        }
        #endregion

        #region 获取小程序体验二维码

        #region 获取小程序体验二维码(Base64)
        /// <summary>   
        /// 获取小程序体验二维码(返回Base64格式的图片数据)
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <returns>WXCommunicationReturnModel</returns>
        public static WXCommunicationReturnModel<string> GetMinisAppsExperiencerQrCode(string authorizer_access_token)
        {
            // A fresh result model whose Result stays unset unless bytes arrive.
            var _returnModel = new WXCommunicationReturnModel<string>();
            try
            {
                // GetDataBytes is used instead of GetData because this endpoint's body is treated
                // as image bytes rather than JSON text.
                byte[] result = WebApiHelper.GetDataBytes(ConstUrl, "wxa/get_qrcode?access_token=" + authorizer_access_token, EnumSet.WebMethod.GET, null, ContentType_json);
                // An empty array means failure. If GetDataBytes returned null, Count() would throw
                // and the catch block would handle it instead.
                if (result.Count() > 0)
                {
                    //转成Base64格式
                    _returnModel.Result = Convert.ToBase64String(result);
                }
                else
                {
                    // A locally built error with a fixed code and default text, because an empty
                    // byte response carries no error information of its own.
                    WeChatReturnMsgModel model = new WeChatReturnMsgModel()
                    {
                        errcode = 40005,
                        errmsg = "体验二维码获取失败!"
                    };
                    // If ErrorInfoSet maps code 40005, that mapped text replaces the default
                    // message. Otherwise the default text is kept.
                    if (ErrorInfoSet.GetMinisAppsExperiencerQrCodeDic.Keys.Contains(model.errcode))
                    {
                        model.errmsg = ErrorInfoSet.GetMinisAppsExperiencerQrCodeDic[model.errcode];
                    }
                    result = null;

                    // On this path Result stays unset and only ReturnErrorMsgModel is filled, so
                    // callers tell success from failure by which of the two is set.
                    _returnModel.ReturnErrorMsgModel = model;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the request or the conversion replaces the whole result with
                // the model built by GetExceptionMsgModel from the current one.
                _returnModel = MiniAppBase.GetExceptionMsgModel<string>(_returnModel);
            }

            // One model is returned on all three paths: Base64 data, the empty-response error, or
            // the exception model.
            return _returnModel;
        }
        #endregion
        #endregion

        #region 获取小程序授权给开发者的服务类目
        /// <summary>
        /// 获取小程序授权给开发者的服务类目
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <returns>WXCommunicationReturnModel</returns>
        public static WXCommunicationReturnModel<MiniAppsCategoryModel> GetMinisAppsCategory(string authorizer_access_token)
        {
            // A GET request with no body. The typed helper is given the category error dictionary
            // to build a MiniAppsCategoryModel result.
            return WXCommunicationReturn<MiniAppsCategoryModel>(() => WebApiHelper.GetData(ConstUrl, "wxa/get_category?access_token=" + authorizer_access_token, EnumSet.WebMethod.GET, null, ContentType_json),
                ErrorInfoSet.GetMinisAppsCategoryDic);
        }
        #endregion

        #region 获取小程序的第三方提交代码的页面配置（仅供第三方开发者代小程序调用）
        /// <summary>
        /// 获取小程序的第三方提交代码的页面配置（仅供第三方开发者代小程序调用）
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <returns>WXCommunicationReturnModel</returns>
        public static WXCommunicationReturnModel<MiniappsPageModel> GetMinisAppsPage(string authorizer_access_token)
        {
            // Same pattern as the category query, with a different path, model type and error
            // dictionary.
            return WXCommunicationReturn<MiniappsPageModel>(() => WebApiHelper.GetData(ConstUrl, "wxa/get_page?access_token=" + authorizer_access_token, EnumSet.WebMethod.GET, null, ContentType_json),
                ErrorInfoSet.GetMinisAppsPageDic);
        }
        #endregion

        #region 提交审核 
        /// <summary>
        /// 提交审核
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <param name="item_list">审核项列表（选填，至多五条）</param>
        /// <returns>WXCommunicationReturnModel</returns>
        public static WXCommunicationReturnModel<MinisAppsSubmitReturnModel> MinisAppsSubmit(string authorizer_access_token, MinisAppsSubmitModel item_list)
        {
            // A null wrapper is sent as an item_list property set to null. Otherwise only its
            // inner item_list is sent, so the wrapper object itself never reaches the body.
            return WXCommunicationReturn<MinisAppsSubmitReturnModel>(() => WebApiHelper.GetData(ConstUrl, "wxa/submit_audit?access_token=" + authorizer_access_token, EnumSet.WebMethod.POST, new
            {
                item_list = item_list == null ? null : item_list.item_list
            }, ContentType_json), ErrorInfoSet.MinisAppsSubmitDic);
        }
        #endregion

        #region 查询指定审核id的审核状态
        /// <summary>
        /// 查询指定审核id的审核状态
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <param name="auditid">提交审核时获得的审核id</param>
        /// <returns>WXCommunicationReturnModel</returns>
        public static WXCommunicationReturnModel<MiniAppsAuditstatusModel> MinisAppsGetAuditStatus(string authorizer_access_token, string auditid)
        {
            // The audit id goes in a POST body as auditid, not in the query string like the token.
            return WXCommunicationReturn<MiniAppsAuditstatusModel>(() => WebApiHelper.GetData(ConstUrl, "wxa/get_auditstatus?access_token=" + authorizer_access_token, EnumSet.WebMethod.POST, new
            {
                auditid = auditid
            }, ContentType_json), ErrorInfoSet.MinisAppsGetAuditStatusDic);
        }
        #endregion

        #region 获取最新一次提交的审核状态
        /// <summary>
        /// 获取最新一次提交的审核状态
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <param name="auditid">提交审核时获得的审核id</param>
        /// <returns>WXCommunicationReturnModel</returns>
        public static WXCommunicationReturnModel<MiniAppsAuditstatusModel> MinisAppsGetLatestAuditStatus(string authorizer_access_token, string auditid)
        {
            // A GET with no body, so the auditid parameter is not sent. The result is parsed into
            // the same model and error dictionary as the lookup by audit id.
            return WXCommunicationReturn<MiniAppsAuditstatusModel>(() => WebApiHelper.GetData(ConstUrl, "wxa/get_latest_auditstatus?access_token=" + authorizer_access_token, EnumSet.WebMethod.GET, null, ContentType_json),
                ErrorInfoSet.MinisAppsGetAuditStatusDic);
        }
        #endregion

        #region 小程序审核成功后，审核状态会更新为3-审核通过，开发者可以发布小程序
        /// <summary>
        /// 小程序审核成功后，审核状态会更新为3-审核通过，开发者可以发布小程序
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <returns>WeChatReturnMsgModel</returns>
        public static WeChatReturnMsgModel MinisAppsRelease(string authorizer_access_token)
        {
            // Sends an empty anonymous object instead of null as the POST body, so the request
            // still carries a serialized object.
            return WeChatReturn(() => WebApiHelper.GetData(ConstUrl, "wxa/release?access_token=" + authorizer_access_token, EnumSet.WebMethod.POST, new { }, ContentType_json),
                ErrorInfoSet.MinisAppsReleaseDic);
        }
        #endregion

        #region 设置可访问小程序的名单（可设置体验者，并自动将体验者的微信号填入）
        /// <summary>
        ///设置可访问小程序的名单（可设置体验者，并自动将体验者的微信号填入）
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <param name="action">添加体验者</param>
        /// <returns>WeChatReturnMsgModel</returns>
        public static WeChatReturnMsgModel MinisAppsChangeVisitstatus(string authorizer_access_token, string action)
        {
            // The action string is forwarded unchecked as the only body field, so any value the
            // endpoint accepts can be passed through.
            return WeChatReturn(() => WebApiHelper.GetData(ConstUrl, "wxa/change_visitstatus?access_token=" + authorizer_access_token, EnumSet.WebMethod.POST, new
            {
                action = action
            }, ContentType_json), ErrorInfoSet.MinisAppsChangeVisitstatusDic);
        }
        #endregion

        #region 小程序版本回退（只能退到上一个版本）
        /// <summary>
        ///小程序版本回退（只能退到上一个版本）
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <returns>WeChatReturnMsgModel</returns>
        public static WeChatReturnMsgModel MinisAppsRevertCodeRelease(string authorizer_access_token)
        {
            // A GET with no body or extra parameters, so it only says which account to act on
            // through the token. Results are mapped with the revert error dictionary.
            return WeChatReturn(() => WebApiHelper.GetData(ConstUrl, "wxa/revertcoderelease?access_token=" + authorizer_access_token, EnumSet.WebMethod.GET, null, ContentType_json),
                ErrorInfoSet.MinisAppsRevertCodeReleaseDic);
        }
        #endregion

        #region 查询当前设置的最低基础库版本及各版本用户占比
        /// <summary>
        /// 查询当前设置的最低基础库版本及各版本用户占比
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <returns>WXCommunicationReturnModel</returns>
        public static WXCommunicationReturnModel<WeappSupportVersionModel> GetWeappSupportVersion(string authorizer_access_token)
        {
            // A POST with a null body, and null is passed for the error dictionary, so no
            // endpoint-specific error text is supplied for this query.
            return WXCommunicationReturn<WeappSupportVersionModel>(() => WebApiHelper.GetData(ConstUrl, "cgi-bin/wxopen/getweappsupportversion?access_token=" + authorizer_access_token, EnumSet.WebMethod.POST, null, ContentType_json), null);
        }
        #endregion

        #region 设置最低基础库版本
        /// <summary>
        /// 设置最低基础库版本
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <param name="version">更新版本,版本号 比如 1.9.90</param>
        /// <returns>WeChatReturnMsgModel</returns>
        public static WeChatReturnMsgModel SetWeappSupportVersion(string authorizer_access_token,string version)
        {
            // version is sent as a string unchanged, for example "1.9.90" as in the parameter
            // note. Its format is not checked here.
            return WeChatReturn(() => WebApiHelper.GetData(ConstUrl, "cgi-bin/wxopen/setweappsupportversion?access_token=" + authorizer_access_token, EnumSet.WebMethod.POST, new
            {
                version=version
            }, ContentType_json),ErrorInfoSet.SetWeappSupportVersionDic);
        }
        #endregion

        #region 增加小程序跳转二维码规则
        /// <summary>
        /// 增加小程序跳转二维码规则
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <param name="prefix">前缀，最多32位</param>
        /// <param name="permit_sub_rule">是否独占符合规则的二维码 1为不需要 0为需要</param>
        /// <param name="path">小程序的动态二维码对应的页面路径</param>
        /// <param name="open_version">打开的版本,体验版2 线上版0,默认为开发版0</param>
        /// <param name="debug_url">能进行跳转的二维码</param>
        /// <param name="is_edit">上传二维码是否覆盖原来存在的二维码，默认: False-不覆盖；True-覆盖</param>
        /// <returns>WeChatReturnMsgModel</returns>
        public static WeChatReturnMsgModel QrCodeJumpAdd(string authorizer_access_token,string prefix,int permit_sub_rule,string path,int open_version,List<string> debug_url,bool is_edit)
        {
            // All six fields are sent as given, with debug_url as a JSON list and is_edit as a
            // boolean. This call uses the WeChatReturn overload without an error dictionary.
            return WeChatReturn(() => WebApiHelper.GetData(ConstUrl, "cgi-bin/wxopen/qrcodejumpadd?access_token=" + authorizer_access_token, EnumSet.WebMethod.POST, new
            {
                prefix = prefix,
                permit_sub_rule = permit_sub_rule,
                path = path,
                open_version = open_version,
                debug_url= debug_url,
                is_edit = is_edit,
            }, ContentType_json));
        }
        #endregion

        #region 获取已设置的二维码规则
        /// <summary>
        /// 获取已设置的二维码规则
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <returns>WXCommunicationReturnModel</returns>
        public static WXCommunicationReturnModel<QrcodeJumpReturnModel> QrCodeJumpGet(string authorizer_access_token)
        {
            // A POST with a null body and a null error dictionary, like the support-version query.
            // The rules come back as a QrcodeJumpReturnModel.
            return WXCommunicationReturn<QrcodeJumpReturnModel>(() => WebApiHelper.GetData(ConstUrl, "cgi-bin/wxopen/qrcodejumpget?access_token=" + authorizer_access_token, EnumSet.WebMethod.POST, null, ContentType_json), null);
        }
        #endregion

        #region 下载小程序二维码
        /// <summary>
        /// 下载小程序二维码
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <returns>WXCommunicationReturnModel</returns>
        public static WXCommunicationReturnModel<QrcodeJumpDownloadModel> QrCodeJumpDownload(string authorizer_access_token)
        {
            // Despite the download name, this goes through GetData and a typed JSON model, not the
            // byte-fetching path used for the experience QR code.
            return WXCommunicationReturn<QrcodeJumpDownloadModel>(() => WebApiHelper.GetData(ConstUrl, "cgi-bin/wxopen/qrcodejumpdownload?access_token=" + authorizer_access_token, EnumSet.WebMethod.POST,null, ContentType_json), null);
        }
        #endregion

        #region 删除小程序二维码
        /// <summary>
        /// 删除小程序二维码
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <param name="prefix">前缀，最多32位</param>
        /// <returns>WeChatReturnMsgModel</returns>
        public static WeChatReturnMsgModel QrCodeJumpDelete(string authorizer_access_token,string prefix)
        {
            // Sends only the prefix. No error dictionary is passed, unlike the publish call below,
            // which takes the same body.
            return WeChatReturn(() => WebApiHelper.GetData(ConstUrl, "cgi-bin/wxopen/qrcodejumpdelete?access_token=" + authorizer_access_token, EnumSet.WebMethod.POST, new
            {
                prefix = prefix
            }, ContentType_json));
        }
        #endregion

        #region 发布已设置的二维码规则
        /// <summary>
        /// 发布已设置的二维码规则
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <param name="prefix">前缀，最多32位</param>
        /// <returns>WeChatReturnMsgModel</returns>
        public static WeChatReturnMsgModel QrCodeJumpPublish(string authorizer_access_token,string prefix)
        {
            // Same body as the delete call, but with QrCodeJumpPublishDic supplied so error codes
            // can be given specific messages.
            return WeChatReturn(() => WebApiHelper.GetData(ConstUrl, "cgi-bin/wxopen/qrcodejumppublish?access_token=" + authorizer_access_token, EnumSet.WebMethod.POST, new
            {
                prefix = prefix
            }, ContentType_json), ErrorInfoSet.QrCodeJumpPublishDic);
        }
        #endregion

        #region 提交审核撤回接口
        /// <summary>
        /// 提交审核撤回接口
        /// 小程序管理后台，
        /// 审核版本24小时内只允许撤回单个版本，
        /// 一个月内最多只能撤回1次，
        /// 如果此时已经有已发布的小程序，则退回已发布的版本，
        /// 如果此前没有已发布的小程序，则退回开发版；
        /// 可通过获取分阶段发布详情接口，获取当前的发布状态
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <returns>WeChatReturnMsgModel</returns>
        public static WeChatReturnMsgModel MinisAppsUndoCodeAudit(string authorizer_access_token)
        {
            // A GET with no body. The limits in the summary, one withdrawal within 24 hours and at
            // most one per month, are not checked here and depend on the remote response.
            return WeChatReturn(() => WebApiHelper.GetData(ConstUrl, "wxa/undocodeaudit?access_token=" + authorizer_access_token, EnumSet.WebMethod.GET, null, ContentType_json)
            , ErrorInfoSet.MinisAppsUndoCodeAuditDic);
        }
        #endregion

        #region 分阶段发布接口

        #region 灰度发布
        /// <summary>
        /// 通过时选择分阶段发布。当前版本发布后暂停发布，灰度发布开启第一天最多允许灰度发布20%用户，
        /// 开发者想提升灰度比例，可进入管理后台微信公众平台 > 小程序管理 > 版本管理功能对灰度比例进行加速。
        /// 在此之前可以提升灰度比例，但不允许置灰用户。灰度期间按小时级进行时间更新，可以查询灰度开始时间、结束时间，以及当前灰度比例。
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <param name="gray_percentage">灰度的百分比 最小1 最大100</param>
        /// <returns>WeChatReturnMsgModel</returns>
        public static WeChatReturnMsgModel MinisAppsGrayRelease(string authorizer_access_token,int gray_percentage)
        {
            // gray_percentage is forwarded as is. The 1 to 100 range in the parameter note is not
            // validated, so for example 0 or 150 would still be sent.
            return WeChatReturn(() => WebApiHelper.GetData(ConstUrl, "wxa/grayrelease?access_token=" + authorizer_access_token, EnumSet.WebMethod.POST, new
            {
                gray_percentage= gray_percentage
            }, ContentType_json), ErrorInfoSet.MinisAppsGrayReleaseDic);
        }
        #endregion

        #region 回退灰度发布
        /// <summary>
        /// 通过时选择分阶段发布后，任何时间都可以暂停灰度发布，暂停后可对小程序进行客户端回退。
        /// 可以房前灰度发布是否完成，当前全网用户访问的是灰度页还是旧版本页面
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <returns>WeChatReturnMsgModel</returns>
        public static WeChatReturnMsgModel MinisAppsRevertGrayRelease(string authorizer_access_token)
        {
            // A GET with no body that takes effect on the token's account. The outcome is mapped
            // with the revert-gray error dictionary.
            return WeChatReturn(() => WebApiHelper.GetData(ConstUrl, "wxa/revertgrayrelease?access_token=" + authorizer_access_token, EnumSet.WebMethod.GET, null, ContentType_json)
            , ErrorInfoSet.MinisAppsRevertGrayReleaseDic);
        }
        #endregion

        #region 获取分阶段发布详情
        /// <summary>
        /// 如果未设置分阶段发布，则返回错误码 -1
        /// </summary>
        /// <param name="authorizer_access_token">授权方access_token</param>
        /// <returns>WXCommunicationReturnModel</returns>
        public static WXCommunicationReturnModel<MinisAppsGrayReleasePlanModel> MinisAppsGetGrayReleasePlan(string authorizer_access_token)
        {
            // A GET whose reply becomes a MinisAppsGrayReleasePlanModel. Per the summary, a -1
            // error code comes back when no phased release is set, and it is mapped through this
            // method's error dictionary.
            return WXCommunicationReturn<MinisAppsGrayReleasePlanModel>(() => WebApiHelper.GetData(ConstUrl, "wxa/getgrayreleaseplan?access_token=" + authorizer_access_token, EnumSet.WebMethod.GET, null, ContentType_json)
            , ErrorInfoSet.MinisAppsGetGrayReleasePlanDic);
        }
        #endregion

        #endregion
    }
}
