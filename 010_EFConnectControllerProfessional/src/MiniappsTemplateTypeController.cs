/*
 * Gives read access to the template-type table. GetAllTemplateTypes lists the enabled types, and
 * GetThirdTemplateIdById looks up the TemplateId of one type; each hands a private query method to
 * RouteReurn, whose return value becomes the response. The POST, PUT and DELETE actions on the
 * base route have try blocks holding only a comment and just dispose the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using EF.Connect.Modules;
using EF_Connect_Model;
using System.Linq.Expressions;
using EF_Connect_Model.Professional.MiniAppTemplate;

namespace EF_Connect_Controller.Professional
{
    public class MiniappsTemplateTypeController : TopController
    {
        public MiniappsTemplateTypeController(brilavik_applet_wechat_managerEntities context):base(context)
        {
        }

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

        [HttpGet("GetAllTemplateTypes")]
        public IActionResult GetAllTemplateTypes()
        {
            // The query is wrapped in a lambda instead of running here, so it executes only if and
            // when RouteReurn invokes the delegate.
            return this.RouteReurn(() => GetAllTemplateType());
        }

        [HttpGet("GetThirdTemplateIdById/{id}")]
        public IActionResult GetThirdTemplateIdById(int id)
        {
            return this.RouteReurn(() => GetThirdTemplateId(id));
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

        #region private

        /// <summary>
        /// Keeps only the rows whose IsStart equals true and projects each to name and remark, so
        /// callers get no ID back; the list is empty when no type is enabled.
        /// </summary>
        private List<MiniappsTemplateTypeModel> GetAllTemplateType()
        {
            //查询启用的模板区分列表
            return _context.BrilaVik_MiniappsTemplateTypeTableSet.Where(temp => temp.IsStart == true)
                .Select(type => new MiniappsTemplateTypeModel
                {
                    TemplateName = type.TemplateName,
                    TemplateRemark = type.TemplateRemark                 
                }).ToList();             
        }

        private int? GetThirdTemplateId(int id)
        {
            //根据模板区分id查询出对应的第三方模板
            return _context.BrilaVik_MiniappsTemplateTypeTableSet.Where(type => type.ID == id).Select(type => type.TemplateId).SingleOrDefault();
        }

        
        #endregion
    }
}
