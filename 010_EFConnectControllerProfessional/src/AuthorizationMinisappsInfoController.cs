/*
 * Stores basic profile data for an authorized mini program, keyed by appId, and reports whether
 * such a row exists. Both endpoints pass a private method to RouteReurn in the base class.
 * RouteReurn wraps the returned bool in an EFReturnModel JSON body and then disposes the shared
 * context, so each request gets one round of database work.
 */
using EF.Connect.Models;
using EF_Connect_Model;
using EF_Connect_Model.WxCommunicaion.AuthorizerMiniApps;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Linq;

namespace EF_Connect_Controller.Professional
{
    /// <summary>
    /// 授权小程序表接口 
    /// </summary>
    public class AuthorizationMinisappsInfoController : TopController
    {

        public AuthorizationMinisappsInfoController(EF.Connect.Modules.brilavik_applet_wechat_managerEntities context) :base(context)
        {
        }

        /// <summary>
        /// 插入授权小程序信息
        /// </summary>
        /// <param name="authorizerMiniappsModel"></param>
        /// <returns></returns>
        /// <remarks>
        /// {
        ///    "authorizer_info":
        ///     {
        ///         "nick_name":"nick_name",
        ///         "head_img":"head_img",
        ///         "user_name":"gh_user_name",
        ///         "signature":"signature",
        ///         "qrcode_url":"qrcode_url"
        ///     },
        ///    "authorization_info":
        ///     {
        ///         "authorizer_appid":"appid",
        ///         "authorizer_access_token":"access_token",
        ///         "expires_in":7200,
        ///         "authorizer_refresh_token":"refresh_token",
        ///         "CreateTime":"2017-05-23 22:21:40",
        ///         "EndTime":"2017-05-23 23:21:40",
        ///         "OverTime":"2017-05-23 23:21:40",
        ///         "func_info":[
        ///              {"funcscope_category":{"id":15}},
        ///              {"funcscope_category":{"id":26}},
        ///              {"funcscope_category":{"id":17}}
        ///          ]
        ///     }
        /// }
        /// </remarks>
        [HttpPost("Insert/{appId}")]
        public IActionResult Post(string appId,[FromBody]AuthorizerMiniappsModel authorizerMiniappsModel)
        {
            // A null body or a null authorizer_info throws inside Insert; RouteReurn catches it
            // and returns Result false with no CodeModel.
            return RouteReurn(()=>Insert(appId,authorizerMiniappsModel));
        }

        /// <summary>
        /// 根据授权appId判断是否存在授权小程序信息
        /// </summary>
        /// <param name="appId"></param>
        /// <returns></returns>
        [HttpGet("IsExistByAppId/{appId}")]
        public IActionResult GetIsExistByAppId(string appId)
        {
            return RouteReurn(()=>IsExistByAppId(appId));
        }

        /// <summary>
        /// Insert-only: when the appId already exists it returns true and leaves the stored row as
        /// it is, so later profile changes are not written. Only authorizer_info fields are copied;
        /// authorization_info in the body is not read here.
        /// </summary>
        private bool Insert(string appId, AuthorizerMiniappsModel authorizerMiniappsModel) {
            if (IsExistByAppId(appId))
            {
                return true;
            }

            _context.BrilaVik_AuthorizationMinisappsInfoTableSet.Add(new BrilaVik_AuthorizationMinisappsInfoTable()
            {
                AppId = appId,
                head_img = authorizerMiniappsModel.authorizer_info.head_img,
                ID = Guid.NewGuid(),
                nick_name = authorizerMiniappsModel.authorizer_info.nick_name,
                qrcode_url = authorizerMiniappsModel.authorizer_info.qrcode_url,
                signature = authorizerMiniappsModel.authorizer_info.signature,
                user_name = authorizerMiniappsModel.authorizer_info.user_name
             }
            );

            // SaveChanges returns the number of rows written, which is never negative, so this
            // yields true whenever it does not throw.
            return _context.SaveChanges() >= 0 ? true : false;
        }
 

        /// <summary>
        /// Exact match on AppId, run as a database query through Any; Insert uses it as its
        /// duplicate guard.
        /// </summary>
        private bool IsExistByAppId(string appId) {
            return _context.BrilaVik_AuthorizationMinisappsInfoTableSet.Any(info => info.AppId == appId);
        }
    }
}
