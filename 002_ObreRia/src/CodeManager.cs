/*
 * Wraps the remote code-management calls for an authorized mini-program, from uploading template
 * code through audit, release and rollback, and converts each response into a WebReturnModel. Only
 * the upload uses the component token and local data: it fetches the platform template list, maps
 * the local template id to a platform id, finds the matching entry and uploads it with extension
 * data from TempExtGet. Every other method forwards the caller's authorizer token unchanged. Two
 * response shapes appear: models whose non-null ReturnErrorMsgModel means failure, and bare
 * message models whose non-zero errcode means failure.
 */
using System.Linq;
using IxsaRo;
using IxsaRo.CodeManager;
using QuareVan.MiniApps;
using DalreZa;
using ObreRia.TempExtModules;

namespace ObreRia
{
	public class CodeManager : BaseCore
	{
		/// <summary>
		/// 上传小程序代码
		/// </summary>
        /// <param name="authorizer_access_token">授权者的token</param>
        /// <param name="tempId">模板Id</param>
		/// <returns></returns>
        public static WebReturnModel<bool> UploadMinisAppsCode(string authorizer_access_token, string tempId)
		{
            // The component token is used only for the template list lookup; the upload itself
            // uses the authorizer token passed in.
            WXCommunicationReturnModel<string> token = GetComponent_Access_TokenModel();

            if (string.IsNullOrEmpty(token.Result)) //如果获取token失败
            {
                // Code and Msg here are BaseCore's 60001 error for a missing component token.
                return new WebReturnModel<bool>
                {
                    Code = token.ReturnErrorMsgModel.errcode,
                    Msg = token.ReturnErrorMsgModel.errmsg,
                    Result = false
                };
            }
            // The platform's template list is fetched on every upload, so a template missing from
            // that list fails with 30001 below even if the local mapping succeeds.
            WXCommunicationReturnModel<IxsaRo.MiniAppsTemplateManager.TemplateListModel> listModel = QuareVan.MiniApps.MiniAppsTemplateManager.GetTemplateList(token.Result);

            // listModel.Result is used only after this check has confirmed there was no error
            // model.
            if (listModel.ReturnErrorMsgModel != null) //如果查询模板出错
            {
                return new WebReturnModel<bool>
                {
                    Code = listModel.ReturnErrorMsgModel.errcode,
                    Msg = listModel.ReturnErrorMsgModel.errmsg,
                    Result = false
                };
            }

            /*开始获取要提交的模板Id*/
            var template_id = ObreRia.MinisappsTemplate.GetMinisappThirdIdByTempId(tempId);
            // A non-zero Code means the local template id could not be mapped, and that Code and
            // Msg are passed through unchanged.
            if (template_id.Code != 0)
            {
                return new WebReturnModel<bool>
                {
                    Code = template_id.Code,
                    Msg = template_id.Msg,
                    Result = false
                };
            }
            /*结束获取要提交的模板Id*/


            /*开始提交模板Id对应的模板*/
            var templateModel = listModel.Result.template_list.Where(temp => temp.template_id == template_id.Result).SingleOrDefault();
            // SingleOrDefault above throws if the list holds the same template_id more than once,
            // and gives null when there is no match, which maps to code 30001.
            if (templateModel == null)
            {
                return new WebReturnModel<bool>
                {
                    Code = 30001,
                    Msg = "第三方模板信息获取失败！",
                    Result = false
                };
            }
            /*结束提交模板Id对应的模板*/
            WeChatReturnMsgModel model1 = QuareVan.MiniApps.CodeManager.UploadMinisAppsCode(authorizer_access_token,
                                                                                                         templateModel.template_id, 
                                                                                                         TempExtGet.GetExtString((ExtType)template_id.Result.Value), 
                                                                                                         templateModel.user_version,
                                                                                                         templateModel.user_desc);
            // The upload above used the mapped id twice: once as the template to upload and once,
            // cast to ExtType, to choose the extension string; the version and description came
            // from the platform entry. Any non-zero errcode from the upload is returned as is.
            if (model1.errcode != 0)
            {
                return new WebReturnModel<bool>
                {
                    Code = model1.errcode,
                    Msg = model1.errmsg,
                    Result = false
                };
            }
            // Success means the token, the template list, the id mapping and the template lookup
            // all passed, and the upload returned errcode 0.
            return new WebReturnModel<bool>
            {
                Result = true
            };
        }


        /// <summary>
        /// 失败返回null
        /// 获取小程序体验二维码链接
        /// </summary>
        /// <param name="authorizer_access_token">授权者的token</param>
        /// <returns></returns>
        public static WebReturnModel<string> GetMinisAppsExperiencerQrCode(string authorizer_access_token)
        {
            // The QR code link comes back as the string Result; failure is decided by
            // ReturnErrorMsgModel, not by an empty string.
            WXCommunicationReturnModel<string> model = QuareVan.MiniApps.CodeManager.GetMinisAppsExperiencerQrCode(authorizer_access_token);
            if (model.ReturnErrorMsgModel != null) //如果返回错误就返回null
            {
                return new WebReturnModel<string>
                {
                    Code = model.ReturnErrorMsgModel.errcode,
                    Msg = model.ReturnErrorMsgModel.errmsg,
                    Result = null
                };
            }
            if (model.ReturnErrorMsgModel == null)
            {
                return new WebReturnModel<string>
                {
                    Result = model.Result
                };
            }
            else
            {
                return new WebReturnModel<string>
                {
                    Code = model.ReturnErrorMsgModel.errcode,
                    Msg = model.ReturnErrorMsgModel.errmsg,
                    Result = null
                };
            }
        }


        /// <summary>
        /// 失败返回null
        /// 获取当前第三方平台下，有哪些小程序类目
        /// </summary>
        /// <param name="authorizer_access_token">授权者的token</param>
        /// <returns></returns>
        public static WebReturnModel<MiniAppsCategoryModel> GetMinisAppsCategory(string authorizer_access_token)
        {
            // Same steps as the QR code lookup: the remote error model decides failure, and the
            // category model is passed through on success.
            WXCommunicationReturnModel<MiniAppsCategoryModel> model = QuareVan.MiniApps.CodeManager.GetMinisAppsCategory(authorizer_access_token);
            if (model.ReturnErrorMsgModel != null) //如果返回错误就返回null
            {
                return new WebReturnModel<MiniAppsCategoryModel>
                {
                    Code = model.ReturnErrorMsgModel.errcode,
                    Msg = model.ReturnErrorMsgModel.errmsg,
                    Result = null
                };
            }
            if (model.ReturnErrorMsgModel == null)
            {
                return new WebReturnModel<MiniAppsCategoryModel>
                {
                    Result = model.Result
                };
            }
            else
            {
                return new WebReturnModel<MiniAppsCategoryModel>
                {
                    Code = model.ReturnErrorMsgModel.errcode,
                    Msg = model.ReturnErrorMsgModel.errmsg,
                    Result = null
                };
            }
        }

        /// <summary>
        /// 失败返回null
        /// 将第三方提交的代码包提交审核
        /// </summary>
        /// <param name="authorizer_access_token">授权者的token</param>
        /// <returns></returns>
        public static WebReturnModel<MinisAppsSubmitReturnModel> MinisAppsSubmit(string authorizer_access_token, MinisAppsSubmitModel item_list)
        {
            // item_list is forwarded unchanged, and the returned model is passed back on success
            // so the caller can read the id that the audit status queries take.
            WXCommunicationReturnModel<MinisAppsSubmitReturnModel> model = QuareVan.MiniApps.CodeManager.MinisAppsSubmit(authorizer_access_token, item_list);
            if (model.ReturnErrorMsgModel != null) //如果返回错误就返回null
            {
                return new WebReturnModel<MinisAppsSubmitReturnModel>
                {
                    Code = model.ReturnErrorMsgModel.errcode,
                    Msg = model.ReturnErrorMsgModel.errmsg,
                    Result = null
                };
            }
            if (model.ReturnErrorMsgModel == null)
            {
                return new WebReturnModel<MinisAppsSubmitReturnModel>
                {
                    Result = model.Result
                };
            }
            else
            {
                return new WebReturnModel<MinisAppsSubmitReturnModel>
                {
                    Code = model.ReturnErrorMsgModel.errcode,
                    Msg = model.ReturnErrorMsgModel.errmsg,
                    Result = null
                };
            }
        }


        /// <summary>
        /// 失败返回null
        /// 查询某个指定版本的审核状态
        /// </summary>
        /// <param name="authorizer_access_token">授权者的token</param>
        /// <param name="auditid">提交审核返回的Id</param>
        /// <returns></returns>
        public static WebReturnModel<MiniAppsAuditstatusModel> MinisAppsGetAuditStatus(string authorizer_access_token, string auditid)
        {
            // auditid is forwarded as a string without checks; a remote error comes back as Code
            // and Msg with a null Result.
            WXCommunicationReturnModel<MiniAppsAuditstatusModel> model = QuareVan.MiniApps.CodeManager.MinisAppsGetAuditStatus(authorizer_access_token, auditid);
            if (model.ReturnErrorMsgModel != null) //如果返回错误就返回null
            {
                return new WebReturnModel<MiniAppsAuditstatusModel>
                {
                    Code = model.ReturnErrorMsgModel.errcode,
                    Msg = model.ReturnErrorMsgModel.errmsg,
                    Result = null
                };
            }
            if (model.ReturnErrorMsgModel == null)
            {
                return new WebReturnModel<MiniAppsAuditstatusModel>
                {
                    Result = model.Result
                };
            }
            else
            {
                return new WebReturnModel<MiniAppsAuditstatusModel>
                {
                    Code = model.ReturnErrorMsgModel.errcode,
                    Msg = model.ReturnErrorMsgModel.errmsg,
                    Result = null
                };
            }
        }


        /// <summary>
        /// 失败返回null
        /// 查询最新一次提交的审核状态
        /// </summary>
        /// <param name="authorizer_access_token">授权者的token</param>
        /// <param name="auditid">提交审核返回的Id</param>
        /// <returns></returns>
        public static WebReturnModel<MiniAppsAuditstatusModel> MinisAppsGetLatestAuditStatus(string authorizer_access_token, string auditid)
        {
            // auditid is accepted and forwarded here as well, together with the authorizer token.
            WXCommunicationReturnModel<MiniAppsAuditstatusModel> model = QuareVan.MiniApps.CodeManager.MinisAppsGetLatestAuditStatus(authorizer_access_token, auditid);
            if (model.ReturnErrorMsgModel != null) //如果返回错误就返回null
            {
                return new WebReturnModel<MiniAppsAuditstatusModel>
                {
                    Code = model.ReturnErrorMsgModel.errcode,
                    Msg = model.ReturnErrorMsgModel.errmsg,
                    Result = null
                };
            }
            if (model.ReturnErrorMsgModel == null)
            {
                return new WebReturnModel<MiniAppsAuditstatusModel>
                {
                    Result = model.Result
                };
            }
            else
            {
                return new WebReturnModel<MiniAppsAuditstatusModel>
                {
                    Code = model.ReturnErrorMsgModel.errcode,
                    Msg = model.ReturnErrorMsgModel.errmsg,
                    Result = null
                };
            }
        }

        /// <summary>
        /// 发布已通过审核的小程序
        /// </summary>
        /// <param name="authorizer_access_token">授权者的token</param>
        /// <returns></returns>
        public static WebReturnModel<bool> MinisAppsRelease(string authorizer_access_token)
        {
            // Calls that return a bare WeChatReturnMsgModel signal success by errcode 0; any other
            // value becomes Result false with the remote Code and Msg.
            WeChatReturnMsgModel model = QuareVan.MiniApps.CodeManager.MinisAppsRelease(authorizer_access_token);
            if (model.errcode != 0)
            {
                return new WebReturnModel<bool>
                {
                    Code = model.errcode,
                    Msg = model.errmsg,
                    Result = false
                };
            }
            else
            {
                // Result true with Code and Msg unset is the success shape shared by every bool
                // method in this class.
                return new WebReturnModel<bool>
                {
                    Result = true
                };
            }
        }

        /// <summary>
        /// 修改小程序线上代码的可见状态
        /// </summary>
        /// <param name="authorizer_access_token">授权者的token</param>
        /// <param name="action">'open'表示设为可见，'close'表示设为不可见</param>
        /// <returns></returns>
        public static WebReturnModel<bool> MinisAppsChangeVisitstatus(string authorizer_access_token, string action)
        {
            // action is passed through without validation, so a value other than the two
            // documented ones is left for the remote side to reject through errcode.
            WeChatReturnMsgModel model = QuareVan.MiniApps.CodeManager.MinisAppsChangeVisitstatus(authorizer_access_token, action);
            if (model.errcode != 0)
            {
                return new WebReturnModel<bool>
                {
                    Code = model.errcode,
                    Msg = model.errmsg,
                    Result = false
                };
            }
            else
            {
                return new WebReturnModel<bool>
                {
                    Result = true
                };
            }
        }


        /// <summary>
        /// 小程序版本回退
        /// 只能回退到上一个版本，如果要继续回退只能再次上传之前版本的代码，提交审核，审核成功后才可再执行回退操作。
        /// </summary>
        /// <param name="authorizer_access_token">授权者的token</param>
        /// <returns></returns>
        public static WebReturnModel<bool> MinisAppsRevertCodeRelease(string authorizer_access_token)
        {
            // No local state changes; whether the revert is allowed is decided entirely by the
            // remote errcode.
            WeChatReturnMsgModel model = QuareVan.MiniApps.CodeManager.MinisAppsRevertCodeRelease(authorizer_access_token);
            if (model.errcode != 0)
            {
                return new WebReturnModel<bool>
                {
                    Code = model.errcode,
                    Msg = model.errmsg,
                    Result = false
                };
            }
            else
            {
                return new WebReturnModel<bool>
                {
                    Result = true
                };
            }
        }


        /// <summary>
        /// 失败返回null
        /// 小程序回退历史版本（完整版本管理）
        /// 在完整版本管理后可以获取回退的历史版本
        /// </summary>
        /// <param name="authorizer_access_token">授权者的token</param>
        /// <returns></returns>
        public static WebReturnModel<WeappSupportVersionModel> GetWeappSupportVersion(string authorizer_access_token)
        {
            // Uses the same error-model steps; an error leaves Result null, and success passes the
            // version model through.
            WXCommunicationReturnModel<WeappSupportVersionModel> model = QuareVan.MiniApps.CodeManager.GetWeappSupportVersion(authorizer_access_token);
            if (model.ReturnErrorMsgModel != null) //如果返回错误就返回null
            {
                return new WebReturnModel<WeappSupportVersionModel>
                {
                    Code = model.ReturnErrorMsgModel.errcode,
                    Msg = model.ReturnErrorMsgModel.errmsg,
                    Result = null
                };
            }
            if (model.ReturnErrorMsgModel == null)
            {
                return new WebReturnModel<WeappSupportVersionModel>
                {
                    Result = model.Result
                };
            }
            else
            {
                return new WebReturnModel<WeappSupportVersionModel>
                {
                    Code = model.ReturnErrorMsgModel.errcode,
                    Msg = model.ReturnErrorMsgModel.errmsg,
                    Result = null
                };
            }
        }


        /// <summary>
        /// 撤销审核
        /// 注意：只有审核状态处于审核中（审核编号2）的才可以进行撤销，请勿频繁操作该接口。
        /// </summary>
        /// <param name="authorizer_access_token">授权者的token</param>
        /// <returns></returns>
        public static WebReturnModel<bool> MinisAppsUndoCodeAudit(string authorizer_access_token)
        {
            // The audit-state precondition is not checked locally; calling outside that state
            // returns the remote errcode and errmsg with Result false.
            WeChatReturnMsgModel model = QuareVan.MiniApps.CodeManager.MinisAppsUndoCodeAudit(authorizer_access_token);
            if (model.errcode != 0)
            {
                return new WebReturnModel<bool>
                {
                    Code = model.errcode,
                    Msg = model.errmsg,
                    Result = false
                };
            }
            else
            {
                return new WebReturnModel<bool>
                {
                    Result = true
                };
            }
        }
    }
}
