/*
 * Fetches a mini-program's configuration from the remote API using the component token, then
 * either returns it to the caller or hands it to AuthorizerMinisappsInfo to be stored. Both
 * methods follow the same steps: a missing component token returns the error from BaseCore, and a
 * remote error copies errcode and errmsg into the result. Success is signalled by a null
 * ReturnErrorMsgModel, not by a check on the payload.
 */
using IxsaRo;
using IxsaRo.AuthorizerMiniApps;
using QuareVan.MiniApps;

namespace ObreRia
{
    /// <summary>
    /// 授权的小程序基础配置
    /// </summary>
    public class AuthorizerMiniApps : BaseCore
    {


        /// <summary>
        /// 根据授权appid获取授权小程序配置信息
        /// 只能拉取绑定的开放平台的小程序
        /// </summary>
        /// <param name="authorization_appId">authorization_appId</param>
        /// <returns></returns>
        public static WebReturnModel<AuthorizerMiniappsModel> GetAuthorizerInfo(string authorization_appId)
        {
            WXCommunicationReturnModel<string> token = GetComponent_Access_TokenModel();
            if (string.IsNullOrEmpty(token.Result)) //如果为null或空
            {
                return new WebReturnModel<AuthorizerMiniappsModel>
                {
                    Code = token.ReturnErrorMsgModel.errcode,
                    Msg = token.ReturnErrorMsgModel.errmsg,
                    Result = null
                };
            }
            else
            {
                // Success is decided only by ReturnErrorMsgModel being null, so a null Result with
                // no error model is passed through as success.
                WXCommunicationReturnModel<AuthorizerMiniappsModel> miniappsModel = QuareVan.MiniApps.AuthorizerMiniApps.GetAuthorizerInfo(token.Result, authorization_appId);
                if (miniappsModel.ReturnErrorMsgModel == null)
                {
                    return new WebReturnModel<AuthorizerMiniappsModel>
                    {
                        Result = miniappsModel.Result
                    };
                }
                else
                {
                    return new WebReturnModel<AuthorizerMiniappsModel>
                    {
                        Code = miniappsModel.ReturnErrorMsgModel.errcode,
                        Msg = miniappsModel.ReturnErrorMsgModel.errmsg,
                        Result = null
                    };
                }
            }
        }




        /// <summary>
        /// 根据授权appid更新授权小程序配置信息
        /// 只能拉取绑定的开放平台的小程序
        /// </summary>
        /// <param name="authorization_appId">authorization_appId</param>
        /// <returns></returns>
        public static WebReturnModel<bool> InsertAuthorizerInfo(string authorization_appId)
        {
            WXCommunicationReturnModel<string> token = GetComponent_Access_TokenModel();
            if (string.IsNullOrEmpty(token.Result)) //如果为null或空
            {
                return new WebReturnModel<bool>
                {
                    Code = token.ReturnErrorMsgModel.errcode,
                    Msg = token.ReturnErrorMsgModel.errmsg,
                    Result = false
                };
            }
            else
            {
                // The same remote lookup as GetAuthorizerInfo; the configuration is fetched fresh
                // on each call rather than read from the store.
                WXCommunicationReturnModel<AuthorizerMiniappsModel> miniappsModel = QuareVan.MiniApps.AuthorizerMiniApps.GetAuthorizerInfo(token.Result, authorization_appId);
                if (miniappsModel.ReturnErrorMsgModel == null)
                {
                    // The store insert's boolean becomes Result directly, so a failed insert
                    // yields false with Code and Msg left unset and cannot be told apart from
                    // success by Code alone.
                    return new WebReturnModel<bool>
                    {
                        Result = AuthorizerMinisappsInfo.Insert(authorization_appId, miniappsModel.Result)
                    };
                }
                else
                {
                    return new WebReturnModel<bool>
                    {
                        Code = miniappsModel.ReturnErrorMsgModel.errcode,
                        Msg = miniappsModel.ReturnErrorMsgModel.errmsg,
                        Result = false
                    };
                }
            }
        }
    }
}
