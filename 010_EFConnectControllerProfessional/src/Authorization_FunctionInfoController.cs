/*
 * Routes POST, GET, PUT and DELETE to the same empty path template, so the verb alone picks the
 * action. Each body is an empty try whose finally disposes _context. No request data is bound, and
 * every action returns void, giving an empty response.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using EF.Connect.Modules;
using EF.Connect;
using Z.EntityFramework.Extensions;


namespace EF_Connect_Controller.Professional
{
    public class Authorization_FunctionInfoController : TopController
    {
        /// <summary>
        /// Forwards the injected context to the TopController base constructor unchanged.
        /// </summary>
        public Authorization_FunctionInfoController(brilavik_applet_wechat_managerEntities context) : base(context)
        { }

        #region  增删改查 CRUD方法

        [HttpPost("")]
        public void Post()
        {
            try
            {

            }
            catch (Exception ex)
            {
            }
            finally
            {
                _context.Dispose();

            }
        }


        [HttpGet("")]
        public void Get()
        {
            try
            {

            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Sits in finally so disposal still happens when the try throws; the catch above
                // discards the exception.
                _context.Dispose();

            }
        }

        [HttpPut("")]
        public void Put()
        {
            try
            {

            }
            catch (Exception ex)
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
            catch (Exception ex)
            {
            }
            finally
            {
                _context.Dispose();

            }
        }
        #endregion

    }
}
