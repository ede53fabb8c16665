/*
 * Binds POST, GET, PUT and DELETE to the controller's base route with an empty template, so the
 * verb alone selects the action. Each action runs an empty try, drops any caught exception and
 * disposes _context in finally, returning no body.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using EF.Connect.Modules;
using EF.Connect;
using Z.EntityFramework.Extensions;

namespace EF_Connect_Controller.Professional
{
    public class LoginStateController : TopController
    {
        /// <summary>
        /// Passes the injected context straight to the TopController constructor.
        /// </summary>
        public LoginStateController(brilavik_applet_wechat_managerEntities context) : base(context)
        { }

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
                // Being in finally, disposal here runs on both normal completion and after the
                // catch handles an exception.
                _context.Dispose();

            }
        }
    }
}
