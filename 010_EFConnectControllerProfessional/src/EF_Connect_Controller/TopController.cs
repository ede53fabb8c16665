/*
 * Serves as the base for these controllers. It holds the injected database context, builds
 * CodeModel status values, and runs action bodies through RouteReurn, which serializes the outcome
 * and then disposes the context.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using EF.Connect.Modules;
using System.Linq.Expressions;
using EF_Connect_Model;
using CodeModel = DormeVik.EFModel.CodeModel;
using Microsoft.EntityFrameworkCore;

namespace EF_Connect_Controller
{
    [Route("api/[controller]")]
    public class TopController : Controller
    {
        /// <summary>
        /// Shared by every action of a derived controller and disposed by RouteReurn or by the
        /// action's own finally, so a second use within the same request fails.
        /// </summary>
        protected brilavik_applet_wechat_managerEntities _context = null;

        public TopController(brilavik_applet_wechat_managerEntities context)
        {
            _context = context;
        }

        [HttpOptions]
        public IActionResult Options()
        {
            return Ok("");
        }

        protected CodeModel DefaultCodeModelFill()
        {
            // Code 0 with this message marks success in every response that fills it.
            return CodeModelFill(0,"成功！");
        }

        protected CodeModel CodeModelFill(int code,string msg)
        {
            CodeModel res = new CodeModel();
            res.Code = code;
            res.Msg = msg;
            return res;
        }

        public IActionResult RouteReurn<returnResult>(Expression<Func<returnResult>> expression) {
            try
            {
                // Compiles the expression tree on each call before invoking it; the JSON result is
                // built before finally disposes the context.
                var jg = Json(new EFReturnModel<returnResult>() { CodeModel = DefaultCodeModelFill(), Result = expression.Compile().Invoke() });
                return jg;
            }
            catch (Exception)
            {
                // Any exception yields default(returnResult), which is false or null, with no
                // CodeModel.
                var jg = Json(new EFReturnModel<returnResult>() { Result = default(returnResult) });
                return jg;
            }
            finally {
                _context.Dispose();
            }
        }

    }
}
