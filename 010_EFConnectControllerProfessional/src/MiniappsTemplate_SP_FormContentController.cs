/*
 * Reads and stores the content entries of single-page forms. The GET actions first resolve one
 * form header of a template, either the header flagged IsStart or the header with a given name,
 * turn its ID into a string, and return the content rows whose FormHeaderId string equals it, all
 * at once or one page at a time. The POST action adds one content row under a header id taken from
 * the route. Every action hands its private worker to RouteReurn as a delegate instead of calling
 * it directly.
 */
using EF.Connect.Models;
using EF.Connect.Modules;
using EF_Connect_Controller.Professional;
using EF_Connect_Model;
using EF_Connect_Model.Professional.SinglePage;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace EF_Connect_Controller.Professional
{
    ///<summary>
    ///单页应用项目原型
    ///</summary>
    public class MiniappsTemplate_SP_FormContentController : TopController
    {
        /// <summary>
        /// The context goes to TopController, which supplies the _context every query below uses.
        /// </summary>
        public MiniappsTemplate_SP_FormContentController(brilavik_applet_wechat_managerEntities context) : base(context)
        {

        }

        [HttpGet("Default/{appTemplateId}")]
        public IActionResult GetDefault(string appTemplateId)
        {
            return
                RouteReurn<List<SinglePageFormContentModel>>(() =>
                    SelectDefault(appTemplateId));
        }

        /// <summary>
        /// page is 1-based: page 1 with count 5 skips 0 rows and returns the first 5 rows by ID.
        /// </summary>
        [HttpGet("Default/{appTemplateId}/{page}/{count}")]
        public IActionResult GetDefaultPaging(string appTemplateId, int page, int count)
        {
            return
                RouteReurn<List<SinglePageFormContentModel>>(() =>
                    SelectDefault(appTemplateId, page, count));
        }

        [HttpGet("GetByName/{appTemplateId}/{name}")]
        public IActionResult GetByName(string appTemplateId, string name)
        {
            return
                RouteReurn<List<SinglePageFormContentModel>>(() =>
                    SelectByName(appTemplateId, name));
        }

        [HttpGet("GetByName/{appTemplateId}/{name}/{page}/{count}")]
        public IActionResult GetByName(string appTemplateId, string name, int page, int count)
        {
            return
                RouteReurn<List<SinglePageFormContentModel>>(() =>
                    SelectByName(appTemplateId, name, page, count));
        }

        /// <summary>
        /// formContent is bound from the request body as a single string value, not as an object,
        /// and is stored unchanged.
        /// </summary>
        [HttpPost("InsertContent/{formHeaderId}")]
        public IActionResult PostInsertContent(string formHeaderId, [FromBody] string formContent)
        {
            return
                RouteReurn<bool>(() =>
                    InsertContent(formHeaderId, formContent));
        }

        private List<SinglePageFormContentModel> SelectDefault(string appTemplateId)
        {
            // If more than one header of this template is flagged IsStart, SingleOrDefault throws
            // InvalidOperationException and no content is read.
            string formHeaderId = GetDefaultFormHeaderId(appTemplateId);

            // No ordering is applied, so row order is not fixed by this query; only FormContent is
            // copied into each model.
            return
                _context.BrilaVik_MiniappsTemplate_SP_FormContentTableSet
                .Where(content => content.FormHeaderId.ToString() == formHeaderId)
                .Select(content => new SinglePageFormContentModel()
                {
                    FormContent = content.FormContent,
                })
                .ToList();
        }

        /// <summary>
        /// Page 3 with count 10 skips 20 rows and takes rows 21 to 30, in the order of the entries'
        /// ids.
        /// </summary>
        private List<SinglePageFormContentModel> SelectDefault(string appTemplateId, int page, int count)
        {
            string formHeaderId = GetDefaultFormHeaderId(appTemplateId);

            // Ordering by ID before Skip gives every page a place in one consistent order; the IDs
            // are random GUIDs from InsertContent, so this order does not follow insertion time.
            return
                _context.BrilaVik_MiniappsTemplate_SP_FormContentTableSet
                .Where(content => content.FormHeaderId.ToString() == formHeaderId)
                .OrderBy(content => content.ID)
                .Skip(((page - 1) * count))
                .Take(count)
                .Select(content => new SinglePageFormContentModel()
                {
                    FormContent = content.FormContent,
                })
                .ToList();
        }

        private List<SinglePageFormContentModel> SelectByName(string appTemplateId, string name)
        {
            // The header is matched by template id and exact Name; two matching headers make
            // SingleOrDefault throw InvalidOperationException.
            string formHeaderId = GetFormHeaderId(appTemplateId, name);

            return
                _context.BrilaVik_MiniappsTemplate_SP_FormContentTableSet
                .Where(content => content.FormHeaderId.ToString() == formHeaderId)
                .Select(content => new SinglePageFormContentModel()
                {
                    FormContent = content.FormContent,
                })
                .ToList();
        }

        private List<SinglePageFormContentModel> SelectByName(string appTemplateId, string name, int page, int count)
        {
            string formHeaderId = GetFormHeaderId(appTemplateId, name);

            return
                _context.BrilaVik_MiniappsTemplate_SP_FormContentTableSet
                .Where(content => content.FormHeaderId.ToString() == formHeaderId)
                .OrderBy(content => content.ID)
                .Skip(((page - 1) * count))
                .Take(count)
                .Select(content => new SinglePageFormContentModel()
                {
                    FormContent = content.FormContent,
                })
                .ToList();
        }

        /// <summary>
        /// Shared by both SelectDefault overloads; the ID comes back as a string because the
        /// content queries compare FormHeaderId as a string.
        /// </summary>
        private string GetDefaultFormHeaderId(string appTemplateId)
        {
            return
            (
            _context.BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet
            .Where(head => head.AppsTemplateId.ToString() == appTemplateId && head.IsStart == true)
            .Select(head => head.ID)
            .SingleOrDefault()
            ).ToString();
        }

        /// <summary>
        /// Shared by both SelectByName overloads; works like GetDefaultFormHeaderId but selects the
        /// header by Name instead of IsStart.
        /// </summary>
        private string GetFormHeaderId(string appTemplateId, string name)
        {
            return
            (
            _context.BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet
            .Where(head => head.AppsTemplateId.ToString() == appTemplateId && head.Name == name)
            .Select(head => head.ID)
            .SingleOrDefault()
            ).ToString();
        }

        /// <summary>
        /// The header id is not checked against the header table; Guid.Parse throws FormatException
        /// for a non-GUID string before anything is added.
        /// </summary>
        private bool InsertContent(string formHeaderId, string formContent)
        {
            _context.BrilaVik_MiniappsTemplate_SP_FormContentTableSet.Add(new BrilaVik_MiniappsTemplate_SP_FormContentTable()
            {
                ID = Guid.NewGuid(),
                FormContent = formContent,
                FormHeaderId = Guid.Parse(formHeaderId),
            });

            // SaveChanges returns the number of entries written, which is never negative, so this
            // yields true whenever saving completes; a failed save surfaces as an exception.
            return (_context.SaveChanges() >= 0 ? true : false);
        }
    }
}
