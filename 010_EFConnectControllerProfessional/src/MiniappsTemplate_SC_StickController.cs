/*
 * Exposes POST, GET, PUT and DELETE on the controller's route as void actions whose try blocks
 * hold only a comment. Each one returns an empty success response and disposes the database
 * context in its finally block. Exceptions are caught and discarded, so the status sent back does
 * not depend on what happens inside the try.
 */
using System;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using EF.Connect.Modules;

namespace EF_Connect_Controller.Professional
{
    public class MiniappsTemplate_SC_StickController:TopController
    {
        public MiniappsTemplate_SC_StickController(brilavik_applet_wechat_managerEntities context):base(context)
        {
        }
        /// <summary>
        /// An empty route template adds no segment, so this action matches a plain POST to the
        /// controller's base route.
        /// </summary>
        [HttpPost("")]
        public void Post()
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
