/*
 * Adds, removes and lists experience testers of an authorized mini-program by forwarding the
 * caller's authorizer token to QuareVan.MiniApps.MemberManager and converting each reply into a
 * WebReturnModel. Add and delete receive a bare message model, where a non-zero errcode means
 * failure; the list call receives a model whose non-null ReturnErrorMsgModel means failure.
 */
using IxsaRo;
using IxsaRo.MemberManager;
using QuareVan.MiniApps;
using DalreZa;

namespace ObreRia
{
    /// <summary>
    /// 成员管理
    /// </summary>
	public class MemberManager : BaseCore
	{

        /// <summary>
        /// 绑定小程序体验者
        /// </summary>
        /// <param name="authorizer_access_token">授权者的token</param>
        /// <param name="wechatId">体验者的微信Id</param>
        /// <returns></returns>
        public static WebReturnModel<bool> AddMinisAppExperiencer(string authorizer_access_token, string wechatId)
        {
            // wechatId is forwarded unchanged; a rejected id shows up only as the remote errcode
            // and errmsg.
            WeChatReturnMsgModel model = QuareVan.MiniApps.MemberManager.AddMinisAppExperiencer(authorizer_access_token, wechatId);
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
                // Success carries Result true with Code and Msg left unset.
                return new WebReturnModel<bool>
                {
                    Result = true
                };
            }
        }

        /// <summary>
        /// 删除小程序体验者
        /// </summary>
        /// <param name="authorizer_access_token">授权者的token</param>
        /// <param name="wechatId">体验者的微信Id</param>
        /// <returns></returns>
        public static WebReturnModel<bool> DeleteMinisAppExperiencer(string authorizer_access_token, string wechatId)
        {
            // No local list of testers is kept, so whether removal succeeds is decided entirely by
            // the remote errcode.
            WeChatReturnMsgModel model = QuareVan.MiniApps.MemberManager.DeleteMinisAppExperiencer(authorizer_access_token, wechatId);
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
        /// 查询小程序体验者
        /// </summary>
        /// <param name="authorizer_access_token">授权者的token</param>
        /// <returns></returns>
        public static WebReturnModel<MinisAppExperiencersModel> GetMinisAppExperiencer(string authorizer_access_token)
        {
            // The tester list is fetched from the remote side on each call rather than read from
            // the store.
            WXCommunicationReturnModel<MinisAppExperiencersModel> model = QuareVan.MiniApps.MemberManager.GetMinisAppExperiencer(authorizer_access_token);
            if (model.ReturnErrorMsgModel != null) //如果返回错误就返回null
            {
                return new WebReturnModel<MinisAppExperiencersModel>
                {
                    Code = model.ReturnErrorMsgModel.errcode,
                    Msg = model.ReturnErrorMsgModel.errmsg,
                    Result = null
                };
            }
            if (model.ReturnErrorMsgModel == null)
            {
                return new WebReturnModel<MinisAppExperiencersModel>
                {
                    Result = model.Result
                };
            }
            else
            {
                return new WebReturnModel<MinisAppExperiencersModel>
                {
                    Code = model.ReturnErrorMsgModel.errcode,
                    Msg = model.ReturnErrorMsgModel.errmsg,
                    Result = null
                };
            }
        }
	}
}
