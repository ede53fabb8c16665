/*
 * Declares four HTTP actions on the controller's base route, told apart only by verb. Each wraps
 * an empty try in a finally that disposes the shared _context. Nothing is read from the request or
 * written back, so every call answers with an empty response.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using EF.Connect.Modules;
using EF.Connect;
using Z.EntityFramework.Extensions;

namespace EF_Connect_Controller.Professional
{
    public class Authorization_FunctionController : TopController
    {
        /// <summary>
        /// Hands the injected context to the TopController constructor.
        /// </summary>
        public Authorization_FunctionController(brilavik_applet_wechat_managerEntities context) : base(context)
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
                // Runs whether or not the try throws, since any exception is caught above.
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
                _context.Dispose();

            }
        }

        #endregion

    }
}
