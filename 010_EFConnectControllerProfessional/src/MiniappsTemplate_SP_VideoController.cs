/*
 * Declares an ASP.NET Core controller, derived from TopController, with parameterless POST, GET,
 * PUT and DELETE actions that return void. Every action pairs an empty try block with a finally
 * block that disposes the shared `_context`, so each call finishes with the context disposed.
 */
using EF.Connect.Modules;
using EF_Connect_Model ;
using EF.Connect.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;

namespace EF_Connect_Controller.Professional
{
    public class MiniappsTemplate_SP_VideoController : TopController
    {
        /// <summary>
        /// The constructor only passes the context to TopController, and the actions reach it as
        /// `_context`.
        /// </summary>
        public MiniappsTemplate_SP_VideoController(brilavik_applet_wechat_managerEntities context) : base(context)
        {   
        }

		
        [HttpPost]
        public void Post()
        {

            try
            {


            }
            catch (Exception e )
            {
                
            }
            finally
            {
                _context.Dispose();
            }
        }

        
        [HttpGet]
        public void Get()
        {
            try
            {


            }
            catch (Exception e)
            {

            }
            finally
            {
                // This runs on every exit from the action, and afterwards any access to `_context`
                // raises ObjectDisposedException.
                _context.Dispose();
            }
        }
		
        [HttpPut]
        public void Put()
        {

            try
            {


            }
            catch (Exception e)
            {

            }
            finally
            {
                _context.Dispose();
            }
        }

        [HttpDelete]
        public void Delete()
        {

            try
            {


            }
            catch (Exception e)
            {

            }
            finally
            {
                _context.Dispose();
            }
        }


    }
}
