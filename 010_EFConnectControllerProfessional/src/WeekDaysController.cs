/*
 * Exposes POST, GET, PUT and DELETE actions on the controller's empty route template. Each returns
 * no content and disposes the injected database context in a finally block.
 */
using EF.Connect.Modules;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;

namespace EF_Connect_Controller.Professional
{
    /// <summary>
    /// Like the other TopController subclasses, it only forwards the context to the base
    /// constructor.
    /// </summary>
    public class WeekDaysController : TopController
    {
        public WeekDaysController(brilavik_applet_wechat_managerEntities context) : base(context)
        {
        }
        /// <summary>
        /// HTTP POST
        /// </summary>
        /// <returns></returns>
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
                // Placed in finally so the context is released even if the try body throws. After
                // this, the context cannot serve further queries on this controller instance.
                _context.Dispose();
            }
        }

        /// <summary>
        /// HTTP GET
        /// </summary>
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
                // Same disposal as Post, run at the end of every GET.
                _context.Dispose();
            }
        }

        /// <summary>
        /// HTTP PUT
        /// </summary>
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

        /// <summary>
        /// HTTP DELETE
        /// </summary>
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
