/*
 * Maps the four HTTP verbs on the controller's base route to void actions that each send back an
 * empty success response. Every try block holds only a comment. Each call ends by disposing the
 * database context that the constructor passed to TopController.
 */
using System;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using EF.Connect.Modules;
 
namespace EF_Connect_Controller.Professional
{
    public class MiniappsTemplate_SC_InformantController:TopController
    {
        /// <summary>
        /// The actions reach the context only through _context, which they dispose in finally on
        /// every call.
        /// </summary>
        public MiniappsTemplate_SC_InformantController(brilavik_applet_wechat_managerEntities context):base(context)
        {
        }

        [HttpPost("")]
        public void Post()
        {
            // The catch below has no body, so an exception raised inside this try would not reach
            // the client, which would still get an empty success response.
            try
            {
                //新添加的小程序模板区分模块
            }
            catch(Exception)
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
                //新添加的小程序模板区分模块               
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
                //新添加的小程序模板区分模块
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
                //新添加的小程序模板区分模块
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
