/*
 * HTTP endpoints over the mini-app template table: creating templates for the account behind an
 * openId, binding and unbinding app ids, and reading a template's binding, its type's third-party
 * template id, or an account's list. Lookups by template id go through Templates, which matches
 * the Guid ID as text and skips rows flagged IsDelete. The account is the LoginName on the
 * openId's union-id row. Bulk writes use UpdateFromQuery, which runs an UPDATE in the database
 * without loading the rows.
 */
using EF.Connect.Models;
using EF.Connect.Modules;
using EF_Connect_Model.Professional.MiniAppTemplate;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using Z.EntityFramework.Extensions;

namespace EF_Connect_Controller.Professional
{
    /// <summary>
    /// 小程序模板：属于由openId经联合id找到的账户，第三方模板编号来自模板类型
    /// </summary>
    public class MiniappsTemplateController : TopController
    {
        public MiniappsTemplateController(brilavik_applet_wechat_managerEntities context) : base(context)
        {
        }
        [HttpPost("InsertTemplate/{openId}")]
        public IActionResult PostInsertTemplate(string openId, [FromBody] string templateTypeName)
        {
            // The one name is wrapped in a list; a null from InsertTemplates becomes an empty
            // list, so SingleOrDefault returns null instead of throwing.
            return RouteReurn(() => (InsertTemplates(openId, new List<string>() { templateTypeName }) ?? new List<string>()).SingleOrDefault());
        }
        [HttpPost("InsertTemplates")]
        public IActionResult PostInsertTemplates([FromBody] MiniappTemplateAddModel miniappTemplateAddModel)
        {
            return RouteReurn(() => InsertTemplates(miniappTemplateAddModel.OpenId, miniappTemplateAddModel.TemplateTypeNames));
        }
        [HttpGet("TempIsBindingApps/{tempId}")]
        public IActionResult GetTempIsBindingApps(string tempId)
        {
            return RouteReurn(() => Templates(tempId).Any(temp => temp.AppId != null));
        }
        [HttpPut("BindingApps/{tempId}")]
        public IActionResult PutBindingApps(string tempId, [FromBody] string appId)
        {
            // True when a live template with this id was updated; an unknown or deleted id updates
            // no row and gives false.
            return RouteReurn(() => Templates(tempId).UpdateFromQuery(temp => new BrilaVik_MiniappsTemplateTable() { AppId = appId }) > 0);
        }
        [HttpGet("GetBindingAppid/{tempId}")]
        public IActionResult GetBindingAppid(string tempId)
        {
            return RouteReurn(() => Templates(tempId).Select(temp => temp.AppId).SingleOrDefault());
        }
        [HttpGet("GetMiniappsTemplates/{openId}")]
        public IActionResult GetMiniappsTemplates(string openId)
        {
            return RouteReurn(() => GetTemplates(LoginNameByOpenId(openId)));
        }
        [HttpGet("GetMinisappThirdIdByTempId/{tempId}")]
        public IActionResult GetMinisappThirdIdByTempId(string tempId)
        {
            // The number comes from the template's type row; null when no live template has this
            // id.
            return RouteReurn(() => Templates(tempId).Select(temp => temp.BrilaVik_MiniappsTemplateTypeTable.TemplateId).SingleOrDefault());
        }
        [HttpGet("AppIdIsBinding/{appId}")]
        public IActionResult GetAppIdIsBinding(string appId)
        {
            // Deleted templates are ignored, so an app bound only to deleted ones reads as
            // unbound.
            return RouteReurn(() => _context.BrilaVik_MiniappsTemplateTableSet.Any(temp => temp.AppId == appId && !temp.IsDelete));
        }
        [HttpPut("AppIdUnBinding")]
        public IActionResult PutAppIdUnBinding([FromBody] string appId)
        {
            // Clears the app id on every template holding it, deleted ones included, unlike the
            // check above; true when any row changed.
            return RouteReurn(() => _context.BrilaVik_MiniappsTemplateTableSet.Where(temp => temp.AppId == appId)
                .UpdateFromQuery(temp => new BrilaVik_MiniappsTemplateTable() { AppId = null }) > 0);
        }

        private IQueryable<BrilaVik_MiniappsTemplateTable> Templates(string tempId)
        {
            // The ID is compared as text, so tempId must be in the Guid.ToString form that
            // InsertTemplates hands out; any other text matches nothing.
            return _context.BrilaVik_MiniappsTemplateTableSet.Where(temp => temp.ID.ToString() == tempId && !temp.IsDelete);
        }

        private string LoginNameByOpenId(string openId)
        {
            // Null when the openId is unknown; SingleOrDefault throws if the openId has more than
            // one row.
            return _context.BrilaVik_UserOpenInfoTableSet.Where(open => open.OpenId == openId)
                .Select(open => open.BrilaVik_UnionIdTable.LoginName)
                .SingleOrDefault();
        }

        /// <summary>
        /// 为账户新增各类型的模板，返回模板编号；账户或类型不存在时返回null
        /// </summary>
        private List<string> InsertTemplates(string openId, List<string> templateTypeNames)
        {
            string loginName = LoginNameByOpenId(openId);
            var types = _context.BrilaVik_MiniappsTemplateTypeTableSet.Where(type => templateTypeNames.Contains(type.TemplateName)).ToList();
            // The whole batch fails when the account is unknown or any name has no type. Names [A,
            // A, B] need 2 distinct types found, so they pass, while [A, X] with X unknown finds 1
            // of 2 and returns null.
            if (string.IsNullOrEmpty(loginName) || types.Count != templateTypeNames.Distinct().Count())
            {
                return null;
            }
            // One template per requested name, duplicates included, each with a fresh client-made
            // Guid, not perpetual and not deleted; AppId is left unset, so it starts unbound.
            var templates = templateTypeNames.Select(name => new BrilaVik_MiniappsTemplateTable()
            {
                ID = Guid.NewGuid(),
                MiniappsTemplateTypeId = types.Single(type => type.TemplateName == name).ID,
                LoginName = loginName,
                IsPerpetual = false,
                IsDelete = false,
                CreateTime = DateTime.Now
            }).ToList();
            _context.BrilaVik_MiniappsTemplateTableSet.AddRange(templates);
            // A single SaveChanges for the batch: if it throws, none of the templates is stored.
            _context.SaveChanges();
            return templates.Select(temp => temp.ID.ToString()).ToList();
        }

        private List<MiniappsTemplateModel> GetTemplates(string loginName)
        {
            // Oldest first; the app info block is null for unbound templates and otherwise comes
            // from the related mini-app info row.
            return _context.BrilaVik_MiniappsTemplateTableSet.Where(temp => temp.LoginName == loginName && !temp.IsDelete)
                .OrderBy(temp => temp.CreateTime)
                .Select(temp => new MiniappsTemplateModel()
                {
                    miniappsInfoItemModel = temp.AppId == null ? null : new MiniappsInfoItemModel()
                    {
                        nick_name = temp.BrilaVik_MiniappsInfoTable.NickName,
                        head_img = temp.BrilaVik_MiniappsInfoTable.head_img,
                        signature = temp.BrilaVik_MiniappsInfoTable.Signature
                    },
                    miniappsTemplateItemModel = new MiniappsTemplateItemModel()
                    {
                        ID = temp.ID,
                        MiniappsTemplateType = temp.BrilaVik_MiniappsTemplateTypeTable.TemplateName,
                        IsPerpetual = temp.IsPerpetual,
                        EndTime = temp.EndTime,
                        CreateTime = temp.CreateTime,
                        IsBinddingApps = temp.AppId != null
                    }
                }).ToList();
        }
    }
}
