/*
 * Answers read-only queries about the form headers of a single-page app template, each keyed by
 * the template id compared as a string. Two actions report whether the template has any header, or
 * a header flagged IsStart; the others return the IsStart header, one header by name, every header
 * name, or the IsStart header's ID as a string. Each action hands its private query to RouteReurn
 * as a delegate, and nothing here writes to the database.
 */
using EF.Connect.Models;
using EF.Connect.Modules;
using EF_Connect_Controller.Professional;
using EF_Connect_Model;
using EF_Connect_Model.Professional.SinglePage;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace EF_Connect_Controller.Professional
{
    ///<summary>
    ///单页应用项目原型
    ///</summary>
    public class MiniappsTemplate_SP_FormHeaderController : TopController
    {
        /// <summary>
        /// The context goes to TopController, which supplies the _context every query below uses.
        /// </summary>
        public MiniappsTemplate_SP_FormHeaderController(brilavik_applet_wechat_managerEntities context) : base(context)
        {

        }

        [HttpGet("Exist/{appTemplateId}")]
        public IActionResult GetExist(string appTemplateId)
        {
            return
                RouteReurn<bool>(() =>
                    Exist(appTemplateId));
        }

        [HttpGet("ExistFormIsStart/{appTemplateId}")]
        public IActionResult GetExistFormIsStart(string appTemplateId)
        {
            return
                RouteReurn<bool>(() =>
                    ExistFormIsStart(appTemplateId));
        }

        [HttpGet("GetDefault/{appTemplateId}")]
        public IActionResult GetDefault(string appTemplateId)
        {
            return
                RouteReurn<SinglePageFormHeaderModel>(() =>
                    SelectDefault(appTemplateId));
        }

        [HttpGet("GetAllFormName/{appTemplateId}")]
        public IActionResult GetAllFormName(string appTemplateId)
        {
            return
                RouteReurn<List<string>>(() =>
                    SelectAllFormName(appTemplateId));
        }

        [HttpGet("GetByName/{appTemplateId}/{name}")]
        public IActionResult GetByName(string appTemplateId, string name)
        {
            return
                RouteReurn<SinglePageFormHeaderModel>(() =>
                    SelectByName(appTemplateId, name));
        }

        [HttpGet("GetDefaultFormHeaderId/{appTemplateId}")]
        public IActionResult GetDefaultFormHeaderId(string appTemplateId)
        {
            return
                RouteReurn<string>(() =>
                    DefaultFormHeaderId(appTemplateId));
        }
        /// <summary>
        /// True when the template has at least one header, whether or not any is flagged IsStart.
        /// </summary>
        private bool Exist(string appTemplateId)
        {
            return
                _context.BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet
                .Any(head => head.AppsTemplateId.ToString() == appTemplateId);
        }

        /// <summary>
        /// Filters on the same condition as SelectDefault and DefaultFormHeaderId, so when this
        /// returns false SelectDefault returns null.
        /// </summary>
        private bool ExistFormIsStart(string appTemplateId)
        {
            return
                _context.BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet
                .Any(head => head.AppsTemplateId.ToString() == appTemplateId && head.IsStart == true);
        }

        /// <summary>
        /// Returns null when no header is flagged IsStart and throws InvalidOperationException from
        /// SingleOrDefault when more than one is; only AppsTemplateId and FromHeader are filled.
        /// </summary>
        private SinglePageFormHeaderModel SelectDefault(string appTemplateId)
        {
            return
                _context.BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet
                .Where(head => head.AppsTemplateId.ToString() == appTemplateId && head.IsStart == true)
                .Select(head => new SinglePageFormHeaderModel()
                {
                    AppsTemplateId = head.AppsTemplateId,
                    FromHeader = head.FromHeader,
                })
                .SingleOrDefault();
        }

        /// <summary>
        /// Names come back in no fixed order, and a name held by several headers appears once per
        /// header.
        /// </summary>
        private List<string> SelectAllFormName(string appTemplateId)
        {
            return
                _context.BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet
                .Where(head => head.AppsTemplateId.ToString() == appTemplateId)
                .Select(head => head.Name)
                .ToList();
        }

        /// <summary>
        /// Same projection and the same null or throw outcomes as SelectDefault, with the header
        /// picked by exact Name instead of IsStart.
        /// </summary>
        private SinglePageFormHeaderModel SelectByName(string appTemplateId, string name)
        {
            return
                _context.BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet
                .Where(head => head.AppsTemplateId.ToString() == appTemplateId && head.Name == name)
                .Select(head => new SinglePageFormHeaderModel()
                {
                    AppsTemplateId = head.AppsTemplateId,
                    FromHeader = head.FromHeader,
                })
                .SingleOrDefault();
        }

        /// <summary>
        /// Runs the same query as GetDefaultFormHeaderId in
        /// MiniappsTemplate_SP_FormContentController, so this string is the value that controller
        /// matches content rows against.
        /// </summary>
        private string DefaultFormHeaderId(string appTemplateId)
        {
            return
            (
            _context.BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet
            .Where(head => head.AppsTemplateId.ToString() == appTemplateId && head.IsStart == true)
            .Select(head => head.ID)
            .SingleOrDefault()
            ).ToString();
        }
    }
}
