/*
 * Reads and writes rows of BrilaVik_MiniappsInfoTableSet, keyed by AppId. Get reports whether a
 * row with a given AppId exists, Post turns a JSON string body into a new row, and Put overwrites
 * every row whose AppId matches the one in the body. Each action returns an EFReturnModel<bool> as
 * JSON and sets the success code only on the normal path. Each action also disposes _context in
 * finally, so the context is unusable once any action on this controller has returned.
 */
using System;
using System.Linq;
using EF.Connect.Models;
using EF.Connect.Modules;
using DormeVik;
using EF_Connect_Common;
using EF_Connect_Model;
using EF_Connect_Model.WxCommunicaion.AuthorizerMiniApps;
using Microsoft.AspNetCore.Mvc;
using Z.EntityFramework.Extensions;

namespace EF_Connect_Controller
{
    /// <inheritdoc />
    /// <summary>
    /// 小程序（授权完成）信息表
    /// </summary>
    public class BrilaVik_AuthorizerMiniAppsController : TopController
    {
        public BrilaVik_AuthorizerMiniAppsController(brilavik_applet_wechat_managerEntities context) : base(context)
        {
        }

        [HttpGet("Exist/{appId}")]
        public ActionResult Get(string appId)
        {
            var result = new EFReturnModel<bool>();
            try
            {
                // Any() runs the existence query on the database at once, so the answer is in hand
                // before finally disposes the context. An appId with one matching row gives true,
                // and one with no match gives false with code 0.
                var a = _context.BrilaVik_MiniappsInfoTableSet.Any(info => info.AppId == appId);
                result.CodeModel = CodeModelFill(0, "成功！");
                result.Result = a;
                return Json(result);
            }
            catch (Exception)
            {
                // CodeModel is not filled here and stays as EFReturnModel initialises it. That
                // lets a caller tell a failed lookup apart from a real miss, which carries code 0.
                result.Result = false;
                return Json(result);
            }
            finally
            {
                _context.Dispose();
            }
        }
        #region WebApi-CRUD

        /// <inheritdoc />
        /// <summary>
        /// Post请求
        /// </summary>
        /// <param name="json">josn数值—对应java中的@RequestBody类（AuthorizerMiniappsModel）</param>
        /// <returns></returns>
        [HttpPost("Insert")]
        public ActionResult Post([FromBody]string json)
        {
            // The body is bound as a raw JSON string and parsed by JsonHelper. A parse failure, or
            // a missing authorization_info or authorizer_info object, throws inside the try and
            // ends in the catch with Result false.
            var result = new EFReturnModel<bool>();
            try
            {
                //对应解析后的json类——AuthorizerMiniappsModel
                var profile = JsonHelper.DeserializeJsonToObject<AuthorizerMiniappsModel>(json);
                //添加新行
                _context.BrilaVik_MiniappsInfoTableSet.Add(new BrilaVik_MiniappsInfoTable
                {
                    AppId = profile.authorization_info.authorizer_appid,
                    AppApproveId = 1,
                    PrincipalName = profile.authorizer_info.principal_name,
                    AppQrCodeUrl = profile.authorizer_info.qrcode_url,
                    ReleaseStateId = 1,
                    NickName = profile.authorizer_info.nick_name,
                    head_img = profile.authorizer_info.head_img,
                    OrginalId = profile.authorizer_info.user_name,
                    Signature = profile.authorizer_info.signature
                });
                //保存上述修改
                var status = _context.SaveChanges() < 0 ? 0 : 1;
                //返回
                var r = status != 0;
                // Every new row gets AppApproveId and ReleaseStateId set to 1. SaveChanges returns
                // the number of written entries, and any non-negative count maps to status 1. So a
                // save of one row gives true, and only an exception gives false.
                result.CodeModel = CodeModelFill(0, "成功！");
                result.Result = r;
                return Json(result);
            }
            catch
            {
                result.Result = false;
                return Json(result);
            }
            finally
            {
                _context.Dispose();
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// Put请求
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        [HttpPut("Update")]
        public ActionResult Put([FromBody] string json)
        {
            var result = new EFReturnModel<bool>();
            try
            {
                //对应解析后的json类——AuthorizerMiniappsModel
                var model = JsonHelper.DeserializeJsonToObject<AuthorizerMiniappsModel>(json);
                var sr = false;
                // UpdateFromQuery from Z.EntityFramework.Extensions sends one UPDATE straight to
                // the database without loading or tracking entities. It needs no SaveChanges and
                // returns the affected row count. All rows sharing the AppId are overwritten, and
                // AppApproveId and ReleaseStateId are reset to 1.
                var update = _context.BrilaVik_MiniappsInfoTableSet.

                    //查询
                    Where(info => info.AppId == model.authorization_info.authorizer_appid).

                    //更新
                    UpdateFromQuery(info => new BrilaVik_MiniappsInfoTable
                    {
                        AppApproveId = 1,
                        PrincipalName = model.authorizer_info.principal_name,
                        AppQrCodeUrl = model.authorizer_info.qrcode_url,
                        ReleaseStateId = 1,
                        NickName = model.authorizer_info.nick_name,
                        head_img = model.authorizer_info.head_img,
                        OrginalId = model.authorizer_info.user_name,
                        Signature = model.authorizer_info.signature
                    });
                // An AppId with no match gives update 0 and Result false, while the code still
                // reports success. Two matching rows give 2 and Result true.
                var success = (update > 0 ? 1 : 0);
                if (success != 0)
                {
                    sr = true;
                }
                //返回
                result.CodeModel = CodeModelFill(0, "成功！");
                result.Result = sr;
                return Json(result);
            }
            catch (Exception)
            {
                result.Result = false;
                return Json(result);
            }
            finally
            {
                // Json(result) holds only plain values by this point, so disposing the context
                // here does not affect the response.
                _context.Dispose();
            }
        }

        #endregion
    }
}
