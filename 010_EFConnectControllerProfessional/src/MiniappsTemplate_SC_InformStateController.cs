/*
 * Answers POST, GET, PUT and DELETE on the controller's base route with void actions that return
 * an empty success response. Each action's try block holds only a comment, so no data is read or
 * written. The finally block then disposes the database context taken from the base class.
 */
using System;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using EF.Connect.Modules;

namespace EF_Connect_Controller.Professional
{
    public class MiniappsTemplate_SC_InformStateController:TopController
    {
        public MiniappsTemplate_SC_InformStateController(brilavik_applet_wechat_managerEntities context):base(context)
        {
        }
        [HttpPost("")]
        public void Post()
        {
            // Because the catch below is empty, any exception thrown here is swallowed, and the
            // caller still gets the same empty response.
            try
            {
                //新添加的小程序模板区分模块
            }
            catch (Exception)
            {

            }
            finally
            {
                // A finally block runs on both the normal and the exception path, so the context
                // is disposed on every call to this action.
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
