/*
 * Offers POST, GET, PUT and DELETE actions with an empty route template that take no input and
 * return no body; each action's only effect is disposing the database context received by the
 * constructor, inside a finally clause.
 */
using EF.Connect.Models;
using EF.Connect.Modules;
using EF_Connect_Controller.Professional;
using EF_Connect_Model;
using EF_Connect_Model.Professional.SinglePage;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Linq.Expressions;

namespace EF_Connect_Controller.Professional
{
    ///<summary>
    ///单页应用项目原型
    ///</summary>
    public class MiniappsTemplate_SP_FormTextController : TopController
    {
        /// <summary>
        /// The context is passed to TopController, which provides the _context disposed by each
        /// action below.
        /// </summary>
        public MiniappsTemplate_SP_FormTextController(brilavik_applet_wechat_managerEntities context) : base(context)
        {

        }

        [HttpPost("")]
        public void Post()
        {
            try
            {

            }
            catch (Exception)
            {

            }
            finally
            {
                // Because the dispose sits in finally it runs on every call of this action, and
                // the context cannot serve any later query once disposed.
                _context.Dispose();
            }
        }

        [HttpGet("")]
        public void Get()
        {
            try
            {

            }
            catch (Exception)
            {

            }
            finally
            {
                _context.Dispose();
            }
        }

        [HttpPut("")]
        public void Put()
        {
            try
            {

            }
            catch (Exception)
            {

            }
            finally
            {
                _context.Dispose();
            }
        }

        [HttpDelete("")]
        public void Delete()
        {
            try
            {

            }
            catch (Exception)
            {

            }
            finally
            {
                _context.Dispose();
            }
        }
    }
}
