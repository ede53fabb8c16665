/*
 * Stores component access tokens and returns the newest one through two JSON endpoints that share
 * one database context. Insert adds a row with a fresh Guid and a server-side CreateTime, and
 * GetToken picks the row with the latest CreateTime. Each action disposes the context in its
 * finally block, so the context serves only one action per controller instance. On an exception,
 * each action still returns a response, with a false or null Result and no CodeModel.
 */
using System;
using System.Linq;
using EF.Connect.Models;
using EF.Connect.Modules;
using EF_Connect_Common;
using EF_Connect_Model;
using EF_Connect_Model.WxCommunicaion.Component_Access_Token;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace EF_Connect_Controller
{
    public class Component_Access_TokenController : TopController
    {
        public Component_Access_TokenController(brilavik_applet_wechat_managerEntities context) : base(context)
        {

        }
        /// <summary>
        /// 插入一条组件Token数据
        /// </summary>
        [HttpPost("Insert")]
        public ActionResult Post([FromBody]Component_Access_TokenModel model)
        {
            EFReturnModel<bool> EFModel = new EFReturnModel<bool>();
            try
            {
                bool flag = false;
                // CreateTime comes from the server's local clock rather than from the model, and
                // GetToken orders by this value.
                _context.BrilaVik_Component_Access_TokenTableSet.Add(new BrilaVik_Component_Access_TokenTable()
                {
                    ID = Guid.NewGuid(),
                    component_access_token = model.component_access_token,
                    CreateTime = DateTime.Now,
                    EndTime = model.EndTime,
                    OverTime = model.OverTime,
                    expires_in = model.expires_in
                });
                // A negative count gives false; any other count gives true, including zero.
                flag = _context.SaveChanges() < 0 ? false : true;
                EFModel.CodeModel = DefaultCodeModelFill();
                EFModel.Result = flag;
                return Json(EFModel);
            }
            catch (Exception)
            {
                // CodeModel stays unset here, unlike on success, so callers can tell failure apart
                // from success.
                EFModel.Result = false;
                return Json(EFModel);
            }
            finally
            {
                // This also runs after the return in the try or catch block, so nothing may use
                // the context afterwards.
                _context.Dispose();
            }
        }
        /// <summary>
        /// 获取最新的token
        /// </summary>
        [HttpGet("GetToken")]
        public ActionResult GetToken()
        {
            EFReturnModel<string> EFModel = new EFReturnModel<string>();
            try
            {
                // With an empty table, First throws, and the catch block returns a null Result.
                BrilaVik_Component_Access_TokenTable brilavik = _context.BrilaVik_Component_Access_TokenTableSet.OrderByDescending(token => token.CreateTime).First();
                if (brilavik != null)
                {
                    EFModel.CodeModel = DefaultCodeModelFill();
                    EFModel.Result = brilavik.component_access_token;
                    return Json(EFModel);
                }
                else
                {
                    EFModel.Result = null;
                    return Json(EFModel);
                }

            }
            catch (Exception)
            {
                EFModel.Result = null;
                return Json(EFModel);
            }
            finally
            {
                _context.Dispose();
            }
        }
    }
}
