/*
 * Builds single-page form views from two separate reads: a header request to the FormHeader routes
 * and a content request to the FormContent routes. The two replies are merged into one
 * SinglePageFormInfoModel that holds the header's FromHeader value and each content row's
 * FormContent in reply order. Lookups work either through the template's default form or by form
 * name. Each has a paged overload that pages only the contents, while the header request stays the
 * same. The remaining methods test whether a header exists, list form names, fetch the default
 * header id, and POST new content under a header id.
 */
using System;
using System.Collections.Generic;
using DormeVik;
using IxsaRo.SinglePage;

namespace IxviTia.SinglePage
{
    /// <summary>
    /// 单页表单（表单明细）
    /// </summary>
    public class SinglePageFormContentData
    {
        /// <summary>
        /// 表单（表单头）是否存在 - 根据模板编号
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <returns></returns>
        public bool FormHeaderExist(string appTemplateId)
        {
            // True or false comes from the service for whether a form header exists under this
            // template id.
            bool returnData = WebApiHelper.GetDataFromEF<bool>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate_SP_FormHeader/Exist/" + appTemplateId
                                  , EnumSet.WebMethod.GET
                                  , null, "application/json; charset=utf-8");
            return returnData;
        }
        //现有的模板是否已有默认值
        public bool FormHeaderExistFormIsStart(string appTemplateId)
        {
            // Uses a separate route from Exist and asks whether the template already has a default
            // form; GetDefault reads that form.
            bool returnData = WebApiHelper.GetDataFromEF<bool>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate_SP_FormHeader/ExistFormIsStart/" + appTemplateId
                                  , EnumSet.WebMethod.GET
                                  , null, "application/json; charset=utf-8");
            return returnData;
        }
        /// <summary>
        /// 获取所有表单名称 - 根据模板编号
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <returns></returns>
        public List<string> GetAllFormName(string appTemplateId)
        {
            // The names come back as a plain string list, with no header or content data.
            List<string> returnData = WebApiHelper.GetDataFromEF<List<string>>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate_SP_FormHeader/GetAllFormName/" + appTemplateId
                                  , EnumSet.WebMethod.GET
                                  , null, "application/json; charset=utf-8");
            return returnData;
        }

        //获取默认值主表Id根据模板Id
        public string GetDefaultFormHeaderId(string appTemplateId)
        {
            // Returns only the id of the default header, not its contents, for callers that need
            // the id rather than the whole form.
            string retstr = WebApiHelper.GetDataFromEF<string>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate_SP_FormHeader/GetDefaultFormHeaderId/" + appTemplateId
                                  , EnumSet.WebMethod.GET
                                  , null, "application/json; charset=utf-8");
            return retstr;
        }

        /// <summary>
        /// 获取表单内容 - 默认表单 - 根据模板编号
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <returns></returns>
        public SinglePageFormInfoModel GetDefault(string appTemplateId)
        {
            // The first request reads the default header; no check follows, so a null reply makes
            // the FromHeader read below throw NullReferenceException.
            SinglePageFormHeaderModel singlePageFormHeaderModel = WebApiHelper.GetDataFromEF<SinglePageFormHeaderModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate_SP_FormHeader/GetDefault/" + appTemplateId
                                  , EnumSet.WebMethod.GET
                                  , null, "application/json; charset=utf-8");
            // The second request reads all content rows of the default form in one unpaged reply;
            // a null list makes the foreach throw NullReferenceException.
            List<SinglePageFormContentModel> singlePageFormContentModel = WebApiHelper.GetDataFromEF<List<SinglePageFormContentModel>>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate_SP_FormContent/Default/" + appTemplateId
                      , EnumSet.WebMethod.GET
                      , null, "application/json; charset=utf-8");

            // The Add calls below rely on a new SinglePageFormInfoModel already holding a
            // FormContent collection.
            SinglePageFormInfoModel returnData = new SinglePageFormInfoModel();
            // Only the FromHeader value is copied from the header model into the result.
            returnData.FormHeader = singlePageFormHeaderModel.FromHeader;
            // Each row contributes just its FormContent, appended in reply order, so three rows
            // give three FormContent entries.
            foreach (SinglePageFormContentModel content in singlePageFormContentModel)
            {
                returnData.FormContent.Add(content.FormContent);
            }

            return returnData;
        }

        /// <summary>
        /// 获取表单内容 - 默认表单 - 根据模板编号 - 分页
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public SinglePageFormInfoModel GetDefaultPaging(string appTemplateId, int page, int count)
        {
            // This is the same header request as in GetDefault: paging applies to the contents
            // only, so every page carries the full header.
            SinglePageFormHeaderModel singlePageFormHeaderModel = WebApiHelper.GetDataFromEF<SinglePageFormHeaderModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate_SP_FormHeader/GetDefault/" + appTemplateId
                                  , EnumSet.WebMethod.GET
                                  , null, "application/json; charset=utf-8");
            // page and count become the last two path segments, so template "T1" with page 2 and
            // count 10 gives a route ending ".../Default/T1/2/10"; where page numbering starts is
            // up to the service.
            List<SinglePageFormContentModel> singlePageFormContentModel = WebApiHelper.GetDataFromEF<List<SinglePageFormContentModel>>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate_SP_FormContent/Default/" + appTemplateId + "/" + page + "/" + count
                      , EnumSet.WebMethod.GET
                      , null, "application/json; charset=utf-8");

            // Header and rows are merged as in GetDefault, with the same behavior on null replies.
            SinglePageFormInfoModel returnData = new SinglePageFormInfoModel();
            returnData.FormHeader = singlePageFormHeaderModel.FromHeader;
            foreach (SinglePageFormContentModel content in singlePageFormContentModel)
            {
                returnData.FormContent.Add(content.FormContent);
            }

            return returnData;
        }

        /// <summary>
        /// 获取表单内容 - 根据模板编号和表单名
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public SinglePageFormInfoModel GetByName(string appTemplateId, string name)
        {
            // The form name is escaped into the path, so a '?' or '#' in it stays part of the name.
            SinglePageFormHeaderModel singlePageFormHeaderModel = WebApiHelper.GetDataFromEF<SinglePageFormHeaderModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate_SP_FormHeader/GetByName/" + appTemplateId + "/" + Uri.EscapeDataString(name)
                                  , EnumSet.WebMethod.GET
                                  , null, "application/json; charset=utf-8");
            // The content request escapes the name the same way, so header and contents are looked
            // up under the same name; "a b?" is sent as "a%20b%3F". A null name already throws
            // ArgumentNullException while the header request's path is being escaped, before
            // either request is sent.
            List<SinglePageFormContentModel> singlePageFormContentModel = WebApiHelper.GetDataFromEF<List<SinglePageFormContentModel>>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate_SP_FormContent/GetByName/" + appTemplateId + "/" + Uri.EscapeDataString(name)
                      , EnumSet.WebMethod.GET
                      , null, "application/json; charset=utf-8");

            // Header and content rows are merged exactly as in GetDefault.
            SinglePageFormInfoModel returnData = new SinglePageFormInfoModel();
            returnData.FormHeader = singlePageFormHeaderModel.FromHeader;
            foreach (SinglePageFormContentModel content in singlePageFormContentModel)
            {
                returnData.FormContent.Add(content.FormContent);
            }
            return returnData;
        }

        /// <summary>
        /// 获取表单内容 - 根据模板编号和表单名 - 分页
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <param name="name"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public SinglePageFormInfoModel GetByName(string appTemplateId, string name, int page, int count)
        {
            // The paged overload differs only in the content route; the header lookup by escaped
            // name is unchanged, so each page repeats the header.
            SinglePageFormHeaderModel singlePageFormHeaderModel = WebApiHelper.GetDataFromEF<SinglePageFormHeaderModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate_SP_FormHeader/GetByName/" + appTemplateId + "/" + Uri.EscapeDataString(name)
                                  , EnumSet.WebMethod.GET
                                  , null, "application/json; charset=utf-8");
            // The escaped name comes before the paging segments: name "x/y" with page 1 and count
            // 20 gives ".../GetByName/T1/x%2Fy/1/20", so a slash in the name cannot shift the
            // segments.
            List<SinglePageFormContentModel> singlePageFormContentModel = WebApiHelper.GetDataFromEF<List<SinglePageFormContentModel>>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate_SP_FormContent/GetByName/" + appTemplateId + "/" + Uri.EscapeDataString(name) + "/" + page + "/" + count
                      , EnumSet.WebMethod.GET
                      , null, "application/json; charset=utf-8");

            SinglePageFormInfoModel returnData = new SinglePageFormInfoModel();
            returnData.FormHeader = singlePageFormHeaderModel.FromHeader;
            foreach (SinglePageFormContentModel content in singlePageFormContentModel)
            {
                returnData.FormContent.Add(content.FormContent);
            }
            return returnData;
        }

        /// <summary>
        /// 插入表单内容 - 根据表单主表编号
        /// </summary>
        /// <param name="formHeaderId"></param>
        /// <param name="formContent"></param>
        /// <returns></returns>
        public bool InsertContent(string formHeaderId, string formContent)
        {
            // The header id goes in the path and the content string is the JSON body of the POST;
            // the boolean is the service's reply.
            bool returnData = WebApiHelper.GetDataFromEF<bool, string>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate_SP_FormContent/InsertContent/" + formHeaderId
                                  , EnumSet.WebMethod.POST
                                  , formContent, "application/json; charset=utf-8");
            return returnData;
        }
    }
}
