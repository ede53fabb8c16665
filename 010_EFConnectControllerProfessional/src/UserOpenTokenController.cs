/*
 * Stores and queries one token record per user, keyed by OpenId, in BrilaVik_UserOpenTokenTableSet
 * through the context inherited from TopController. Each HTTP action wraps a single helper call in
 * RouteReurn, so a route only chooses which helper runs. Inserts add an entity and call
 * SaveChanges. Updates use UpdateFromQuery from Z.EntityFramework.Extensions, which changes
 * matching rows directly in the database without loading them. Expiry checks compare the stored
 * over-time columns with DateTime.Now.
 */
using EF.Connect.Modules;
using EF.Connect.Models;
using EF_Connect_Model.Professional.Login;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Linq;
using Z.EntityFramework.Extensions;

namespace EF_Connect_Controller.Professional
{
    public class UserOpenTokenController : TopController
    {
        /// <summary>
        /// The context is passed to TopController, which exposes it to the helpers below as
        /// _context.
        /// </summary>
        public UserOpenTokenController(brilavik_applet_wechat_managerEntities context) : base(context)
        {
        }

        /// <summary>
        /// 插入Token
        /// </summary>
        /// <param name="access_TokenModel"></param>
        /// <returns></returns>
        [HttpPost("InsertToken")]
        public IActionResult Post([FromBody] Access_TokenModel access_TokenModel)
        {
            // An unknown OpenId gets a new row. A known one is overwritten only after its refresh
            // token has expired; otherwise this yields false and nothing is written. For example,
            // a row whose Refresh_tokenOverTime is tomorrow gives false, while one whose time has
            // passed leads to Update.
            return RouteReurn(() => Exist(access_TokenModel.OpenId) ? Refresh_TokenIsOver(access_TokenModel.OpenId) ? Update(access_TokenModel) : false : Add(access_TokenModel));
        }

        /// <summary>
        /// 根据openId判断是否存在
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        [HttpGet("IsExist/{openId}")]
        public IActionResult GetIsExist(string openId)
        {
            return RouteReurn(() => Exist(openId));
        }

        /// <summary>
        /// 获取登录凭证是否过时
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        [HttpGet("TokenIsOver/{openId}")]
        public IActionResult GetIsOver(string openId)
        {
            return RouteReurn(() => Access_TokenIsOver(openId));
        }

        /// <summary>
        /// 获取刷新凭证是否过时
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        [HttpGet("RefreshTokenIsOver/{openId}")]
        public IActionResult GetRefreshIsOver(string openId)
        {
            return RouteReurn(() => Refresh_TokenIsOver(openId));
        }

        /// <summary>
        /// 获取登录用户的模型
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        [HttpGet("GetAccessTokenModel/{openId}")]
        public IActionResult GetAccessTokenModel(string openId)
        {
            return RouteReurn(() => GetTokenModel(openId));
        }

        /// <summary>
        /// 获取用户登录凭证
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        [HttpGet("GetToken/{openId}")]
        public IActionResult GetToken(string openId)
        {
            return RouteReurn(() => ReturnRefresh_Token(openId));
        }

        /// <summary>
        /// 只更新登录凭证
        /// </summary>
        /// <param name="access_TokenModel"></param>
        /// <returns></returns>
        [HttpPut("UpdateAccessToken")]
        public IActionResult PutAccessToken([FromBody]Access_TokenModel access_TokenModel)
        {
            return RouteReurn(() => UpdateAccess_Token(access_TokenModel));
        }

        /// <summary>
        /// 更新登录用户的所有数据
        /// </summary>
        /// <param name="access_TokenModel"></param>
        /// <returns></returns>
        [HttpPut("UpdateToken")]
        public IActionResult UpdateToken([FromBody] Access_TokenModel access_TokenModel)
        {
            // Unlike InsertToken, this overwrites the stored tokens whatever their expiry. It
            // yields false when no row has the given OpenId.
            return RouteReurn(() => Update(access_TokenModel));
        }

        #region Private
        /// <summary>
        /// 添加Token
        /// </summary>
        /// <param name="access_TokenModel"></param>
        /// <returns></returns>
        private bool Add(Access_TokenModel access_TokenModel)
        {
            // Every column, including CreateTime and expires_in, is copied from the caller's
            // model. Nothing here checks for an existing row; Post does that before calling Add.
            _context.BrilaVik_UserOpenTokenTableSet.Add(new BrilaVik_UserOpenTokenTable
            {
                Access_token = access_TokenModel.Access_token,
                Access_TokenEndTime = access_TokenModel.Access_TokenEndTime,
                Access_TokenOverTime = access_TokenModel.Access_TokenOverTime,
                CreateTime = access_TokenModel.CreateTime,
                expires_in = access_TokenModel.expires_in,
                OpenId = access_TokenModel.OpenId,
                refresh_token = access_TokenModel.refresh_token,
                Refresh_tokenEndTime = access_TokenModel.Refresh_tokenEndTime,
                Refresh_tokenOverTime = access_TokenModel.Refresh_tokenOverTime
            });

            // SaveChanges returns the number of entries written, which is never negative, so this
            // yields true whenever the save completes. A failed save surfaces as an exception
            // rather than false.
            return false || _context.SaveChanges() < 0 ? false : true;
        }
        /// <summary>
        ///  检验Token是否存在
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        private bool Exist(string openId)
        {
            return _context.BrilaVik_UserOpenTokenTableSet.Any(token => token.OpenId == openId);
        }
        /// <summary>
        /// 检验登录凭证是否过时
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        private bool Access_TokenIsOver(string openId)
        {
            // Rows are filtered by OpenId and then tested against the current local time. The
            // result is true when a matching row has Access_TokenOverTime at or before now. It is
            // false when no row exists for that OpenId.
            return _context.BrilaVik_UserOpenTokenTableSet.Where(token => token.OpenId == openId).Any(token => token.Access_TokenOverTime <= DateTime.Now);
        }
        /// <summary>
        /// 检验刷新凭证是否过时
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        public bool Refresh_TokenIsOver(string openId)
        {
            // Like Access_TokenIsOver but tests Refresh_tokenOverTime. A missing OpenId also gives
            // false, which is why Post checks Exist first.
            return _context.BrilaVik_UserOpenTokenTableSet.Where(token => token.OpenId == openId).Any(token => token.Refresh_tokenOverTime <= DateTime.Now);
        }
        /// <summary>
        /// 获取某个用户的信息
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        public BrilaVik_UserOpenTokenTable GetTokenModel(string openId)
        {
            // SingleOrDefault returns null when no row matches and throws when more than one row
            // shares the OpenId.
            return _context.BrilaVik_UserOpenTokenTableSet.Where(token => token.OpenId == openId)
                .Select(token => new BrilaVik_UserOpenTokenTable
                {
                    Access_token = token.Access_token,
                    Access_TokenEndTime = token.Access_TokenEndTime,
                    Access_TokenOverTime = token.Access_TokenOverTime,
                    CreateTime = token.CreateTime,
                    expires_in = token.expires_in,
                    Refresh_tokenEndTime = token.Refresh_tokenEndTime,
                    OpenId = token.OpenId,
                    refresh_token = token.refresh_token,
                    Refresh_tokenOverTime = token.Refresh_tokenOverTime
                }).SingleOrDefault();
        }
        /// <summary>
        /// 获取刷新凭证
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        public string ReturnRefresh_Token(string openId)
        {
            // Only the refresh_token column is read. The result is null when no row matches, and
            // an exception is thrown when more than one does.
            return _context.BrilaVik_UserOpenTokenTableSet.Where(token => token.OpenId == openId)
                .Select(token => token.refresh_token).SingleOrDefault();
        }
        /// <summary>
        /// 更新整个Token
        /// </summary>
        /// <param name="access_TokenModel"></param>
        /// <returns></returns>
        public bool Update(Access_TokenModel access_TokenModel)
        {
            // Only the six token and time columns are set, on every row with this OpenId.
            // CreateTime, expires_in and OpenId keep their stored values. An affected-row count of
            // at least one becomes true.
            return _context.BrilaVik_UserOpenTokenTableSet.Where(token => token.OpenId == access_TokenModel.OpenId)
                .UpdateFromQuery(token => new BrilaVik_UserOpenTokenTable
                {
                    Access_token = access_TokenModel.Access_token,
                    Access_TokenEndTime = access_TokenModel.Access_TokenEndTime,
                    Access_TokenOverTime = access_TokenModel.Access_TokenOverTime,
                    refresh_token = access_TokenModel.refresh_token,
                    Refresh_tokenEndTime = access_TokenModel.Refresh_tokenEndTime,
                    Refresh_tokenOverTime = access_TokenModel.Refresh_tokenOverTime
                }) > 0 ? true : false;
        }
        /// <summary>
        /// 只更新登录凭证
        /// </summary>
        /// <param name="access_TokenModel"></param>
        /// <returns></returns>
        public bool UpdateAccess_Token(Access_TokenModel access_TokenModel)
        {
            // Writes only the access token and its two times, so the refresh token and its times
            // are left as stored. Zero affected rows gives false.
            return _context.BrilaVik_UserOpenTokenTableSet.Where(token => token.OpenId == access_TokenModel.OpenId)
                 .UpdateFromQuery(token => new BrilaVik_UserOpenTokenTable
                 {
                     Access_token = access_TokenModel.Access_token,
                     Access_TokenEndTime = access_TokenModel.Access_TokenEndTime,
                     Access_TokenOverTime = access_TokenModel.Access_TokenOverTime,
                 }) > 0 ? true : false;
        }

        #endregion
    }
}
