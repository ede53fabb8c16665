/*
 * Serves lookups and writes on the union-ID table over HTTP routes. Each public action calls one
 * private query method and wraps the value in an `EFReturnModel` that is sent back as JSON. On
 * success the code model comes from `DefaultCodeModelFill`; a thrown exception is caught and
 * answered with `false` or `null` and no code model. Every action disposes `_context` in finally,
 * so one controller instance serves one action call. The queries join the union table to the user
 * open-info table by UnionId and to the login table by login name.
 */
using EF.Connect.Modules;
using EF_Connect_Model ;
using EF.Connect.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using Z.EntityFramework.Extensions;
using EF_Connect_Model.Professional;
using EF_Connect_Model.Professional.Login;

namespace EF_Connect_Controller.Professional
{
    public class UnionIdController : TopController
    {
        public UnionIdController(brilavik_applet_wechat_managerEntities context) : base(context)
        {   
        }


        //插入UnionID
        [HttpPost("Insert")]
        public IActionResult Post([FromBody]LoginUnionModel loginUnionModel)
        {
            // The model is created before the try block so that the catch block can still fill it
            // in and return it.
            var efReturnModel = new EFReturnModel<bool>();
            try
            {
                // Any database error, including a rejected row, lands in the catch block and
                // yields Result false.
                var isSuccess = InsertUnionId(loginUnionModel);
                var codeModel = DefaultCodeModelFill();
                efReturnModel.CodeModel = codeModel;
                efReturnModel.Result = isSuccess;
                return Json(efReturnModel);
            }
            catch (Exception e)
            {
                // CodeModel is left unset here, unlike on the success path.
                efReturnModel.Result = false;
                return Json(efReturnModel);
            }
            finally
            {
                // The context is disposed after `Json` has been built from a plain bool, so the
                // response no longer needs it.
                _context.Dispose();
            }
        }

        [HttpGet("LoginNameIsEmpty/{unionId}")]
        public IActionResult GetLoginNameIsEmptyInUnionTableByUnionId(string unionId)
        {
            var efReturnModel = new EFReturnModel<bool>();
            try
            {
                // This is also true when no row has this unionId, because the missing name reads
                // as null.
                var result = LoginNameIsEmptyInUnionTableByUnionId(unionId);
                var codeModel = DefaultCodeModelFill();
                efReturnModel.CodeModel = codeModel;
                efReturnModel.Result = result;
                return Json(efReturnModel);
            }
            catch (Exception e)
            {
                efReturnModel.Result = false;
                return Json(efReturnModel);
            }
            finally
            {
                _context.Dispose();
            }
        }

        [HttpGet("IsExist/{unionId}")]
        public IActionResult GetIsExist(string unionId)
        {
            var efReturnModel = new EFReturnModel<bool>();
            try
            {
                var result = IsExist(unionId);
                var codeModel = DefaultCodeModelFill();
                efReturnModel.CodeModel = codeModel;
                efReturnModel.Result = result;
                return Json(efReturnModel);
            }
            catch (Exception e)
            {
                efReturnModel.Result = false;
                return Json(efReturnModel);
            }
            finally
            {
                _context.Dispose();
            }
        }

        [HttpGet("UnionIsExistByOpenId/{openId}")]
        public IActionResult GetIsExistByOpenId(string openId)
        {
            var efReturnModel = new EFReturnModel<string>();
            try
            {
                // The result is null when the open ID has no row, or when its UnionId matches no
                // union row.
                var result = UnionIsExistByOpenId(openId);
                var codeModel = DefaultCodeModelFill();
                efReturnModel.CodeModel = codeModel;
                efReturnModel.Result = result;
                return Json(efReturnModel);
            }
            catch (Exception e)
            {
                // This path is also reached when the join yields more than one row, because
                // SingleOrDefault throws in that case.
                efReturnModel.Result = null;
                return Json(efReturnModel);
            }
            finally
            {
                _context.Dispose();
            }
        }

        [HttpGet("LoginInfoIsExist/{unionId}/{openId}")]
        public IActionResult GetLoginInfoIsExist(string unionId,string openId)
        {
            var efReturnModel = new EFReturnModel<bool>();
            try
            {
                var result = LoginInfoIsExist(unionId, openId);
                var codeModel = DefaultCodeModelFill();
                efReturnModel.CodeModel = codeModel;
                efReturnModel.Result = result;
                return Json(efReturnModel);
            }
            catch (Exception e)
            {
                efReturnModel.Result = false;
                return Json(efReturnModel);
            }
            finally
            {
                _context.Dispose();
            }
        }

        [HttpPut("UpdateLoginName/{unionId}/Name/{loginName}")]
        public IActionResult PutLoginName(string unionId, string loginName)
        {
            var efReturnModel = new EFReturnModel<bool>();
            try
            {
                // The result is false when no row has this unionId.
                var result = UpdateLoginName(unionId, loginName);
                var codeModel = DefaultCodeModelFill();
                efReturnModel.CodeModel = codeModel;
                efReturnModel.Result = result;
                return Json(efReturnModel);
            }
            catch (Exception e)
            {
                efReturnModel.Result = false;
                return Json(efReturnModel);
            }
            finally
            {
                _context.Dispose();
            }
        }

        [HttpDelete]
        public void Delete()
        {

            try
            {


            }
            catch (Exception e)
            {

            }
            finally
            {
                _context.Dispose();
            }
        }


        private bool LoginNameIsEmptyInUnionTableByUnionId(string unionId)
        {
            // SingleOrDefault gives null when the unionId is absent and throws when it appears
            // twice; the calling action turns that throw into false.
            var loginName = _context
                .BrilaVik_UnionIdTableSet
                .Where(u => u.UnionId == unionId)
                .Select(u => u.LoginName)
                .SingleOrDefault();
            if (string.IsNullOrEmpty(loginName))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //更新登录明表中的登录名
        private bool UpdateLoginName(string unionId,string loginName)
        {
            // UpdateFromQuery from Z.EntityFramework.Extensions sends one UPDATE to the database
            // without loading entities, and the row count decides the result. For example, two
            // matching rows give 2 and true, while no match gives 0 and false.
            var result = _context
                .BrilaVik_UnionIdTableSet
                .Where(u => u.UnionId == unionId)
                .UpdateFromQuery(union => new BrilaVik_UnionIdTable() { LoginName = loginName })
                > 0 ? true : false;
            return result;
        }
        private bool InsertUnionId(LoginUnionModel loginUnionModel)
        {
            _context
                .BrilaVik_UnionIdTableSet
                .Add(
                    new BrilaVik_UnionIdTable()
                    {
                        UnionId = loginUnionModel.UnionId,
                        LoginName = loginUnionModel.LoginName
                    }
                    );
            // SaveChanges returns a count of written entries, so this is true whenever saving
            // completes, and failures arrive as exceptions instead.
            return _context.SaveChanges() < 0 ? false : true;
        }
        private bool IsExist(string unionId)
        {
            return _context
                .BrilaVik_UnionIdTableSet
                .Any(union => union.UnionId == unionId);
        }

        private string UnionIsExistByOpenId(string openId)
        {
           // Keeps the open-info rows for openId and inner-joins them to union rows on UnionId, so
           // an open-info row whose UnionId has no union row yields null.
           return _context
                .BrilaVik_UserOpenInfoTableSet
                .Where(open=>open.OpenId==openId)
                .Join(_context.BrilaVik_UnionIdTableSet,
                    open => open.UnionId,
                    union => union.UnionId,
                    (open, union) => union.UnionId)
                .SingleOrDefault();
        }

        private bool LoginInfoIsExist(string unionId, string openId)
        {
            // Two inner joins are chained. First, the union row for unionId is paired with
            // open-info rows that share its UnionId and have this openId. Then each pair is
            // matched to login rows whose Login equals the union row's LoginName. For example,
            // union U1 with LoginName 'a', open-info O1 with UnionId U1, and a login row 'a' give
            // a count of 1 and true; without that login row the count is 0.
            var result= _context
                .BrilaVik_UnionIdTableSet
                .Where(union => union.UnionId == unionId)
                .Join(_context.BrilaVik_UserOpenInfoTableSet
                    , union => union.UnionId,
                    openInfo => openInfo.UnionId,
                    (union, openInfo) => new
                    {
                        union,
                        openInfo
                    })
                .Where(h => h.openInfo.OpenId == openId)
                .Join(_context.BrilaVik_LoginTableSet,
                    h => h.union.LoginName,
                    login => login.Login,
                    (h, login) => h.union.UnionId)
                .Count() > 0 ? true : false;
            return result;
        }
    }
}
