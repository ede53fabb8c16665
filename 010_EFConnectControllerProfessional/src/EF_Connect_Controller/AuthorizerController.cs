/*
 * Keeps one authorization record per authorizer appid, holding the access and refresh tokens and
 * their times, and serves reads and updates of those tokens. The insert endpoint acts as an
 * upsert: a new appid adds the record and its function-scope rows together, while a known appid
 * has its token columns overwritten in place by UpdateFromQuery. Every action wraps its result in
 * an EFReturnModel JSON body, fills the success CodeModel only on the normal path, and disposes
 * the injected context in finally.
 */
using EF.Connect.Models;
using EF_Connect_Model;
using EF_Connect_Model.WxCommunicaion.Authorizer;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using Z.EntityFramework.Extensions;

namespace EF_Connect_Controller
{
    /// <summary>
    /// 授权方接口
    /// </summary>
    public class AuthorizerController : TopController
    {

        public AuthorizerController(EF.Connect.Modules.brilavik_applet_wechat_managerEntities context) : base(context)
        {
        
        }

        /// <summary>
        /// 当接口为安装后将产生的授权者信息插入数据库
        /// </summary>
        /// <param name="authorizerModel"></param>
        /// <returns></returns>
        /// <remarks>
        /// {
        ///     "authorization_info": {
        ///         "authorizer_appid": "appid",
        ///         "authorizer_access_token": "access_token",
        ///         "expires_in": 7200,
        ///         "authorizer_refresh_token": "refresh_token",
        ///         "CreateTime":"1900/12/11 00:00:00",
        ///         "EndTime":"1900/12/11 00:00:00",
        ///         "OverTime":"1900/12/11 00:00:00",
        ///         "func_info": [
        ///             {
        ///                 "funcscope_category": {
        ///                     "id": 123
        ///                 }
        ///             },
        ///             {
        ///                 "funcscope_category": {
        ///                     "id": 456
        ///                 }
        ///             }
        ///         ]
        ///     }
        /// }
        /// </remarks>
        [HttpPost("Insert")]
        public ActionResult PostInsertAuthorization_Info([FromBody] AuthorizerModel authorizerModel)
        {
            var returnModel = new EFReturnModel<bool>();
            try
            {
                // The lookup is by appid, and its result chooses between inserting a new record
                // and updating the existing one.
                var hasAny = _context.Authorization_InfoTableSet.Any(info => info.AppId == authorizerModel.authorization_info.authorizer_appid);

                if (!hasAny)
                {
                    // The new row gets all the token fields and all three times. Nothing is saved
                    // until BulkSaveChanges below, so an exception in the loop leaves the database
                    // unchanged.
                    _context.Authorization_InfoTableSet.Add(new Authorization_InfoTable()
                    {
                        authorizer_access_token = authorizerModel.authorization_info.authorizer_access_token,
                        authorizer_refresh_token = authorizerModel.authorization_info.authorizer_refresh_token,
                        expires_in = authorizerModel.authorization_info.expires_in,
                        CreateTime = authorizerModel.authorization_info.CreateTime,
                        EndTime = authorizerModel.authorization_info.EndTime,
                        AppId= authorizerModel.authorization_info.authorizer_appid,
                        OverTime= authorizerModel.authorization_info.OverTime
                    }
                    );

                    // A null func_info makes the foreach throw; the catch then returns Result
                    // false with nothing saved.
                    var functionInfo = authorizerModel.authorization_info.func_info;

                    var funcSet = _context.Authorization_FunctionInfoTableSet;
                    foreach (var fun in functionInfo)
                    {
                        // Entries whose funcscope_category.Content is null or empty are skipped,
                        // and a null funcscope_category throws. For each kept entry only its id is
                        // stored.
                        if (!string.IsNullOrEmpty(fun.funcscope_category.Content))
                        {
                           // Function rows link to the record by appid through InfoId rather than
                           // by a row ID, and each gets its own new Guid.
                           funcSet.Add(new Authorization_FunctionInfoTable()
                            {
                                ID=Guid.NewGuid(),
                                FunctionId = fun.funcscope_category.id,
                                InfoId = authorizerModel.authorization_info.authorizer_appid
                            }
                            );
                        }

                    }
                    // Writes the queued record and function rows in one bulk save from
                    // Z.EntityFramework.Extensions.
                    _context.BulkSaveChanges();
                }
                else
                {
                    var hasInfo = _context.Authorization_InfoTableSet.Where(info => info.AppId == authorizerModel.authorization_info.authorizer_appid);

                    // UpdateFromQuery runs the update directly in the database without loading
                    // entities and changes only the listed columns. CreateTime and the stored
                    // function rows keep their values, and func_info from the body is not read on
                    // this path.
                    hasInfo.UpdateFromQuery(info => new Authorization_InfoTable()
                    {
                        authorizer_access_token = authorizerModel.authorization_info.authorizer_access_token,
                        authorizer_refresh_token = authorizerModel.authorization_info.authorizer_refresh_token,
                        expires_in = authorizerModel.authorization_info.expires_in,
                        EndTime = authorizerModel.authorization_info.EndTime,
                        OverTime=authorizerModel.authorization_info.OverTime,
                    });
                }

                // Reached on both branches; Result true means no exception occurred, not that a
                // row changed.
                returnModel.CodeModel = DefaultCodeModelFill();
                returnModel.Result = true;
                var jg = Json(returnModel);
                return jg;

            }
            catch (Exception)
            {
                // On failure CodeModel stays unset, which is how a caller can tell an error from a
                // normal false.
                returnModel.Result = false;
                var jg = Json(returnModel);
                return jg;
            }
            finally {
                // Disposed on every path, after the JSON result has been built.
                _context.Dispose();
            }


        }

        /// <summary>
        /// 查询刷新Token
        /// </summary>
        /// <param name="appId"></param>
        /// <returns></returns>
        [HttpGet("Get_Refresh_Token/{appId}")]
        public ActionResult GetQuery_Refresh_Token(string appId)
        {
            var returnModel = new EFReturnModel<Authorization_InfoModel>();
            try
            {
                // Projects only the refresh token and the appid. SingleOrDefault gives a null
                // Result for an unknown appid and throws if more than one row matches; the catch
                // turns that throw into a body with no CodeModel.
                var toke = _context.Authorization_InfoTableSet.Where(info => info.AppId == appId)
                    .Select(info => new Authorization_InfoModel()
                    {
                        authorizer_refresh_token = info.authorizer_refresh_token,
                        authorizer_appid = info.AppId
                    }
                ).SingleOrDefault();

                returnModel.CodeModel = DefaultCodeModelFill();
                returnModel.Result = toke;
                var jg = Json(returnModel);
                return jg;
            }
            catch (Exception)
            {
                // Returns whatever returnModel held when the exception occurred, normally its
                // default values.
                var jg = Json(returnModel);
                return jg;
            }
            finally {
                _context.Dispose();
            }
     
        }

        /// <summary>
        /// 获取授权 Authorizer_Access_Token
        /// </summary>
        /// <param name="appId"></param>
        /// <returns></returns>
        [HttpGet("GetAccess_Token/{appId}")]
        public ActionResult GetAccess_Token(string appId)
        {
            var returnModel = new EFReturnModel<string>();
            try
            {
                // Same lookup rules as Get_Refresh_Token: an unknown appid gives a null token with
                // a success code.
                var toke = _context.Authorization_InfoTableSet.Where(info => info.AppId == appId)
                    .Select(info => info.authorizer_access_token)
                    .SingleOrDefault();

                returnModel.CodeModel = DefaultCodeModelFill();
                returnModel.Result = toke;
                var jg = Json(returnModel);
                return jg;
            }
            catch (Exception)
            {
                var jg = Json(returnModel);
                return jg;
            }
            finally
            {
                _context.Dispose();
            }

        }

        /// <summary>
        /// 查询授权Access_Token是否过期,过期返回true 未过期返回false
        /// </summary>
        /// <param name="appId"></param>
        /// <returns></returns>
        [HttpGet("Authorizer_Access_TokenIsOverTime/{appId}")]
        public ActionResult GetAuthorizer_Access_TokenIsOverTime(string appId)
        {
            var returnModel = new EFReturnModel<bool>();
            try
            {
                // True when any row for the appid has OverTime at or before now. An unknown appid
                // gives false, the same answer as an unexpired token.
                var toke = _context.Authorization_InfoTableSet.Where(info => info.AppId == appId)
                    .Any(info => info.OverTime <= DateTime.Now);

                returnModel.CodeModel= DefaultCodeModelFill();
                returnModel.Result = toke;
                var jg = Json(returnModel);
                return jg;
            }
            catch (Exception)
            {
                // Errors also report false; they differ from the not-expired case only by the
                // missing CodeModel.
                returnModel.Result = false;
                var jg = Json(returnModel);
                return jg;
            }
            finally {
                _context.Dispose();
            }
        }

        /// <summary>
        /// 根据授权appId值更新 Authorizer_Access_Token
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        /// <remarks>
        /// {
        ///     "authorizer_appid":"授权appId值",
        ///     "authorizer_access_token":"授权 Authorizer_Access_Token",
        ///     "CreateTime":"1900/1/1 00:00:00",
        ///     "EndTime":"1900/1/1 01:00:00",
        ///     "expires_in":7200,
        ///     "OverTime":"1900/1/1 00:00:00",
        ///     "authorizer_refresh_token":"授权 authorizer_refresh_token"
        /// }
        ///
        /// </remarks>
        [HttpPut("Authorizer_Access_TokenUpdate")]
        public ActionResult PutAuthorizer_Access_TokenUpdate([FromBody]AuthorizerUpdateTokenModel model)
        {
            var returnModel = new EFReturnModel<bool>();
            try
            {
                // Updates every matching row in one database statement and returns the affected
                // row count. Unlike the update branch of the insert endpoint, it also overwrites
                // CreateTime.
                var result = _context.Authorization_InfoTableSet.Where(info => info.AppId == model.authorizer_appid)
                    .UpdateFromQuery(info => new Authorization_InfoTable()
                    {
                        authorizer_access_token= model.authorizer_access_token,
                        authorizer_refresh_token = model.authorizer_refresh_token,
                        CreateTime = model.CreateTime,
                        EndTime = model.EndTime,
                        expires_in = model.expires_in,
                        OverTime = model.OverTime
                    });

                returnModel.CodeModel = DefaultCodeModelFill();
                // A count of 0, for example from an unknown appid, yields false with a success
                // code; a count of 1 yields true.
                returnModel.Result = result>0?true:false;
                var jg = Json(returnModel);
                return jg;
            }
            catch (DbUpdateConcurrencyException)
            {
                returnModel.Result = false;
                var jg = Json(returnModel);
                return jg;
            }
            catch (Exception)
            {
                returnModel.Result = false;
                var jg = Json(returnModel);
                return jg;
            }
            finally {
                _context.Dispose();
            }

        }

    }

}
