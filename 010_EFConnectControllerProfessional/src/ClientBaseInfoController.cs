/*
 * Declares POST, GET, PUT and DELETE actions on the shared controller route, each with an empty
 * try block and no response body. The only work each action does is disposing the injected context
 * in its finally block.
 */
using System;
using EF.Connect.Modules;
using Microsoft.AspNetCore.Mvc;

namespace EF_Connect_Controller.Professional
{
    /// <summary>
    /// 基础操作
    /// </summary>
    public class ClientBaseInfoController : TopController
    {
        public ClientBaseInfoController(brilavik_applet_wechat_managerEntities context) : base(context)
        {
        }

        /// <summary>
        /// 新增
        /// </summary>
        [HttpPost]
        public void Post()
        {
            try
            {
                
            }
            catch (Exception)
            {
                
            }
            finally {
                // The context is disposed on every call, so anything placed in the try block must
                // finish its database work before this runs; using the context afterwards would
                // throw ObjectDisposedException.
                _context.Dispose();
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        [HttpGet]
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

        /// <summary>
        /// 修改
        /// </summary>
        [HttpPut]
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
        /// 删除
        /// </summary>
        [HttpDelete]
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
