/*
 * Exposes HTTP endpoints that create, check and update logins, each handing a private method to
 * RouteReurn. Creating a login picks a random eight-character name with the "BrilaVik_" prefix,
 * retries until that name is unused, and stores it with state 1 and the CreateMD5 result of a
 * fixed password. Logging in needs exactly one row matching both name and password, then follows
 * login name to union id to open id. Changing a password walks that chain in reverse, from open id
 * to union id to login name.
 */
using EF.Connect.Models;
using EF_Connect_Model;
using EF_Connect_Model.Professional;
using EF_Connect_Model.Professional.Login;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using Z.EntityFramework.Extensions;

namespace EF_Connect_Controller.Professional
{
    public partial class LoginController : TopController
    {
        /// <summary>
        /// The lock is static, so it is shared by every controller instance in the process, and the
        /// name check and the insert below cannot interleave between requests.
        /// </summary>
        private static object loginLock = new object();
        public LoginController(EF.Connect.Modules.brilavik_applet_wechat_managerEntities context)
            : base(context)
        {
        }
        [HttpPost("InsertDefultLogin")]
        public IActionResult Post()
        {
            return RouteReurn(() => InsertDefultLogin());
        }
        [HttpPost("Login")]
        public IActionResult PostLogin([FromBody]AccountPasdModel accountPasdModel)
        {
            return RouteReurn(() => Login(accountPasdModel.Login, accountPasdModel.Password));
        }
        [HttpPut("PutUpdatePasd")]
        public IActionResult PutUpdatePasd([FromBody]UpdatePasdModel updatePasdModel)
        {
            return RouteReurn(() => updatePasd(updatePasdModel.OpenId, updatePasdModel.Pasd));
        }
        [HttpGet("GetAccountByOpenId/{openId}")]
        public IActionResult GetAccount(string openId)
        {
            return RouteReurn(() => GetAccountByOpenId(openId));
        }
        private string InsertDefultLogin()
        {
            string loginName = EF_Connect_Common.CommonInterface.GetEightRandomString();
            lock (loginLock)
            {
                // The prefix is added before checking because stored names carry it. A taken name
                // draws a new random string and is checked again.
                while (LoginNameIsExist("BrilaVik_" + loginName))
                {
                    loginName = EF_Connect_Common.CommonInterface.GetEightRandomString();
                }
                _context.BrilaVik_LoginTableSet.Add(new BrilaVik_LoginTable() { State = 1, IsDelete = false, Login = "BrilaVik_" + loginName, Password = EF_Connect_Common.CommonInterface.CreateMD5("123456") });
                // SaveChanges returns the number of rows written, so null is returned only when
                // that number is below zero.
                if (_context.SaveChanges() < 0)
                    return null;
            }
            return "BrilaVik_" + loginName;
        }
        private bool LoginNameIsExist(string loginName)
        {

            return _context.BrilaVik_LoginTableSet.Any(l => l.Login == loginName);
        }
        private string Login(string name, string pasd)
        {

            // The count must be exactly 1. Zero matches or duplicate matching rows both end in an
            // empty string.
            int state = _context.BrilaVik_LoginTableSet.Where(login => login.Login == name && login.Password == pasd).Count();
            string openId = string.Empty;
            if (state == 1)
            {

                // SingleOrDefault gives null when the joins find no open id and throws when they
                // find more than one.
                openId = _context.BrilaVik_LoginTableSet.Where(login => login.Login == name && login.Password == pasd)
                .Join(_context.BrilaVik_UnionIdTableSet, login => login.Login, union => union.LoginName, (login, union) => new { login, union })
                .Join(_context.BrilaVik_UserOpenInfoTableSet,
                    h => h.union.UnionId,
                    open => open.UnionId,
                    (h, open) => open.OpenId).SingleOrDefault();
            }

            if (state != 1 || string.IsNullOrEmpty(openId))
            {
                return string.Empty;
            }

            return openId;
        }
        private bool updatePasd(string openId, string pasd)
        {
            // Each lookup here uses SingleOrDefault, so a missing link returns false and duplicate
            // links throw.
            string unionId = _context.BrilaVik_UserOpenInfoTableSet.Where(open => open.OpenId == openId).Select(open => open.UnionId).SingleOrDefault();
            if (string.IsNullOrEmpty(unionId))
            {
                return false;
            }
            string loginName = _context.BrilaVik_UnionIdTableSet.Where(union => union.UnionId == unionId).Select(union => union.LoginName).SingleOrDefault();
            if (string.IsNullOrEmpty(loginName))
            {
                return false;
            }
            // UpdateFromQuery runs the update in the database without loading entities and returns
            // the number of affected rows. Any count above zero yields true.
            return _context.BrilaVik_LoginTableSet.Where(login => login.Login == loginName).UpdateFromQuery(login => new BrilaVik_LoginTable()
            {
                Password = pasd,
            }) > 0 ? true : false;
        }
    }
}
