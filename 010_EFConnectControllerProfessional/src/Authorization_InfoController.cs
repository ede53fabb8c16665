/*
 * Maps the four HTTP verbs onto one empty route template. GET, PUT and DELETE follow an empty try
 * whose finally disposes _context, while POST has an empty body.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using EF.Connect.Modules;
using EF.Connect;
using Z.EntityFramework.Extensions;

namespace EF_Connect_Controller.Professional
{
    public class Authorization_InfoController : TopController
    {
        public Authorization_InfoController(brilavik_applet_wechat_managerEntities context) : base(context)
        { }

        /// <summary>
        /// Has no try or finally, so unlike the other three actions this one returns without
        /// disposing _context.
        /// </summary>
        [HttpPost("")]
        public void Post()
        {
            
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
                // Executes on both normal exit and after the catch handles an exception.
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


    }
}
