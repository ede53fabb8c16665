/*
 * Handles the authorization lifecycle of a mini-program: it turns an authorization code into
 * authorizer data stored through BrilaVik_Authorizer_Opera, refreshes the authorizer access token
 * when the store reports it as over time, and reads the stored token. Each path gets the component
 * token from BaseCore only when a remote call is needed. Failures come back as a WebReturnModel
 * carrying Code and Msg rather than as exceptions. Query_Access_Token calls UpdateToken first, so
 * reading a token can trigger a refresh, and it checks expiry again before it reads the stored
 * value.
 */
using System;
using IxsaRo;
using IxsaRo.Authorizer;
using DalreZa;
using QuareVan.MiniApps;

namespace ObreRia
{
    /// <summary>
    /// 认证代码类
    /// </summary>
    public class Authorizer : BaseCore
    {
        /// <summary>
        /// 认证更新方法
        /// </summary>
        /// <param name="authorization_code">授权code。会在授权成功时返回给第三方平台</param>
        /// <returns></returns>
        public static WebReturnModel<string> Insert(string authorization_code)
        {
            // The component token is read from the store through BaseCore; when it is missing,
            // ReturnErrorMsgModel carries code 60001, and that code and its message are copied
            // into the result below.
            WXCommunicationReturnModel<string> token = GetComponent_Access_TokenModel();
            if (string.IsNullOrEmpty(token.Result)) //如果为null或空
            {
                return new WebReturnModel<string>
                {
                    Code = token.ReturnErrorMsgModel.errcode,
                    Msg = token.ReturnErrorMsgModel.errmsg,
                    Result = token.Result
                };
            }
            else
            {
                // Stays empty unless the remote lookup returns a model and the store insert
                // succeeds, so the single emptiness check below covers a null model, a failed
                // insert and an empty appid.
                string authorizer_appid = String.Empty;
                // Only the Result of the remote response is kept and any error detail in it is
                // dropped, so a null model ends in code 60002 below.
                IxsaRo.Authorizer.AuthorizerModel model =
                    QuareVan.MiniApps.Authorizer.GetAuthorizer(token.Result, authorization_code).Result;
                if (model != null)
                {
                    BrilaVik_Authorizer_Opera authorizer_Sql_Opera = new BrilaVik_Authorizer_Opera();
                    // The appid is taken only after the record is stored, so the caller never
                    // receives an appid whose authorizer record failed to insert.
                    if (authorizer_Sql_Opera.Insert(model))
                    {
                        authorizer_appid = model.authorization_info.authorizer_appid;
                    }
                }
                if (!string.IsNullOrEmpty(authorizer_appid)) //如果不为null或空
                {
                    return new WebReturnModel<string>
                    {
                        Result = authorizer_appid,
                    };
                }
                else
                {
                    // Failure here returns the empty string as Result, not null.
                    return new WebReturnModel<string>
                    {
                        Code = 60002,
                        Msg = "认证AppId获取失败",
                        Result = authorizer_appid
                    };
                }
            }
        }

        /// <summary>
        /// 更新token
        /// </summary>
        /// <param name="appid">授权appId</param>
        /// <returns></returns>
        public static WebReturnModel<bool> UpdateToken(string appid)
        {
            BrilaVik_Authorizer_Opera authorizer_Sql_Opera = new BrilaVik_Authorizer_Opera();
            // When the store does not report the token as over time, no remote call is made and
            // the method falls through to return success; the component token is fetched only when
            // a refresh is due.
            if (authorizer_Sql_Opera.Authorizer_Access_TokenIsOverTime(appid)) //更新快过期的token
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
                    bool result = false;
                    // The stored appid and refresh token are read back and passed to the remote
                    // refresh call.
                    Authorization_InfoModel model = authorizer_Sql_Opera.Query_Refresh_Token(appid);
                    AuthorizerUpdateTokenModel updateModel =
                        QuareVan.MiniApps.Authorizer.UpdateAuthorizerToken(token.Result,
                            model.authorizer_appid,
                            model.authorizer_refresh_token)
                            .Result;

                    // A null update response leaves result false, so both a remote failure and a
                    // failed store update end in code 60003.
                    if (updateModel != null)
                    {
                        result = authorizer_Sql_Opera.Authorizer_Access_TokenUpdate(updateModel);
                    }

                    if (!result) //如果更新失败
                    {
                        return new WebReturnModel<bool>
                        {
                            Code = 60003,
                            Msg = "接入Token更新失败！",
                            Result = result
                        };
                    }
                    else
                    {
                        return new WebReturnModel<bool>
                        {
                            Result = result
                        };
                    }
                }
            }
            // Reached only when no refresh was due; reports success with Code and Msg left unset.
            return new WebReturnModel<bool>
            {
                Result = true
            };
        }

        /// <summary>
        /// 获取授权接入token
        /// </summary>
        /// <param name="appId">授权appId</param>
        /// <returns></returns>
        public static WebReturnModel<string> Query_Access_Token(string appId)
        {
            WebReturnModel<string> _return = new WebReturnModel<string>();
            // Refreshing first means a read also refreshes the token when it is due, and passes on
            // any refresh failure through the update's Code and Msg.
            WebReturnModel<bool> updateResult = UpdateToken(appId);
            if (updateResult.Result) //如果授权更新成功
            {
                BrilaVik_Authorizer_Opera authorizer_Sql_Opera = new BrilaVik_Authorizer_Opera();
                // Checked again after the refresh: if the store still reports the token as over
                // time, code 60006 is returned instead of the stored value.
                if (authorizer_Sql_Opera.Authorizer_Access_TokenIsOverTime(appId)) //如果token已经过期
                {
                    return new WebReturnModel<string>
                    {
                        Code = 60006,
                        Msg = "认证Token已经过期！",
                        Result = null
                    };
                }
                // An empty or missing stored token gives code 50002 even though the refresh step
                // reported success.
                string result = authorizer_Sql_Opera.Query_Access_Token(appId);
                if (!string.IsNullOrEmpty(result)) //如果不为null或空
                {
                    return new WebReturnModel<string>
                        {
                            Result = result,
                        };
                }
                else
                {
                    return new WebReturnModel<string>
                    {
                        Code = 50002,
                        Msg = "授权token为空！",
                        Result = null
                    };
                }
            }
            else
            {
                return new WebReturnModel<string>
                {
                    Code = updateResult.Code,
                    Msg = updateResult.Msg,
                    Result = null,
                };
            }
        }
    }
}
