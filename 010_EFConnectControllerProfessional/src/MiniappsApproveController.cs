/*
 * Declares POST, GET, PUT and DELETE actions on one shared path, distinguished only by HTTP
 * method. Each returns no content, and any exception in its empty try block is swallowed by the
 * catch. Its only lasting effect is disposing the inherited _context in finally.
 */
using System;
using EF.Connect.Modules;
using Microsoft.AspNetCore.Mvc;

namespace EF_Connect_Controller.Professional
{
    /// <inheritdoc />
    /// <summary>
    /// 小程序状态表,（审核状态）
    /// </summary>
    public class MiniappsApproveController : TopController
    {
        /// <summary>
        /// The context from dependency injection is handed to TopController, and the actions use it
        /// only as _context.
        /// </summary>
        public MiniappsApproveController(brilavik_applet_wechat_managerEntities context) : base(context)
        {
        }

        #region WebApi-CRUD
        /// <inheritdoc />
        /// <summary>
        /// Post请求
        /// </summary>
        /// <returns></returns>
        [HttpPost("")]
        public void Post()
        {
            // The catch discards any exception without logging or rethrowing, so the client sees
            // no sign of a failure.
            try
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                // Because disposal sits in finally, it happens on every call, thrown or not.
                _context.Dispose();
            }
        }
        /// <inheritdoc />
        /// <summary>
        /// Get请求
        /// </summary>
        /// <returns></returns>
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
                _context.Dispose();
            }
        }
        /// <inheritdoc />
        /// <summary>
        /// Put请求
        /// </summary>
        /// <returns></returns>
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

        /// <inheritdoc />
        /// <summary>
        /// Delect
        /// </summary>
        /// <returns></returns>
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
        #endregion
    }
}
