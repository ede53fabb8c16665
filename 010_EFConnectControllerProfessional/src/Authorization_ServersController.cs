/*
 * Offers POST, GET, PUT and DELETE actions that share one path, told apart only by HTTP method,
 * and none of them returns a body. Each action wraps an empty try block whose catch swallows any
 * exception. The only work done per request is disposing the inherited _context in the finally
 * block.
 */
using System;
using EF.Connect.Modules;
using Microsoft.AspNetCore.Mvc;

namespace EF_Connect_Controller.Professional
{
    /// <inheritdoc />
    /// <summary>
    /// 转发授权服务器URL
    /// </summary>
    public class Authorization_ServersController : TopController
    {
        /// <summary>
        /// The injected Entity Framework context is passed to TopController, and the actions reach
        /// it only through the inherited _context field.
        /// </summary>
        public Authorization_ServersController(brilavik_applet_wechat_managerEntities context) : base(context)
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
            // Any exception raised here would be swallowed by the empty catch, and the response
            // would still complete with no body.
            try
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                // Finally runs on every exit path, so the context is disposed once per call
                // whether or not the try block throws.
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
