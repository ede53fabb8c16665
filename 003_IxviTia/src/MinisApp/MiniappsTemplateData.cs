/*
 * Client for the MiniappsTemplate routes of the data service: it creates templates, links a
 * template to an app id, queries and undoes that link, and lists an account's templates. Every
 * method makes exactly one request under the configured base address and returns the reply without
 * checking it. Reads use GET with ids in the path, while writes put their payload in the body.
 * Nothing here orders the calls, so any check such as TempIsBindingApps or AppIdIsBinding before
 * BindingApps is left to the caller.
 */
using System.Collections.Generic;
using DormeVik;
using IxsaRo.MinisApp;

namespace IxviTia.MinisApp
{
    public class MiniappsTemplateData
    {
        /// <summary>
        /// 新增模板
        /// </summary>
        /// <param name="openId"></param>
        /// <param name="templateTypeName"></param>
        /// <returns>模板编号</returns>
        public string InsertTemplate(string openId, string templateTypeName)
        {
            // The owner's openId goes in the path and the template type name is the JSON body; the
            // reply string is passed back as the template number.
            return WebApiHelper.GetDataFromEF<string, string>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate/InsertTemplate/" + openId
                               , EnumSet.WebMethod.POST
                               , templateTypeName, "application/json; charset=utf-8");
        }

        /// <summary>
        /// 批量添加模板
        /// </summary>
        /// <param name="miniappTemplateAddModel"></param>
        /// <returns>模板编号</returns>
        public List<string> InsertTemplates(MiniappTemplateAddModel miniappTemplateAddModel)
        {
            // This empty list is always replaced by the next assignment, so what comes back is
            // exactly the service reply, including null if the helper yields null.
            List<string> Ids = new List<string>();
            // Unlike InsertTemplate, no id is put in the path: the route ends with a slash and the
            // whole add model is the body.
            Ids = WebApiHelper.GetDataFromEF<List<string>, MiniappTemplateAddModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate/InsertTemplates/"
                                  , EnumSet.WebMethod.POST
                                  , miniappTemplateAddModel, "application/json; charset=utf-8");
            return Ids;
        }

        /// <summary>
        /// 模板是否已绑定小程序
        /// </summary>
        /// <param name="tempId"></param>
        /// <returns></returns>
        public bool TempIsBindingApps(string tempId)
        {
            // GET with the template id in the path; true or false is taken straight from the
            // reply.
            return WebApiHelper.GetDataFromEF<bool>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate/TempIsBindingApps/" + tempId
                                  , EnumSet.WebMethod.GET
                                  , null, "application/json; charset=utf-8");
        }

        /// <summary>
        /// 绑定小程序
        /// </summary>
        /// <param name="tempId"></param>
        /// <param name="appId"></param>
        /// <returns></returns>
        public bool BindingApps(string tempId, string appId)
        {
            // tempId identifies the template in the path and appId is sent as the PUT body, so the
            // binding is changed on the service side.
            return WebApiHelper.GetDataFromEF<bool, string>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate/BindingApps/" + tempId
                                  , EnumSet.WebMethod.PUT
                                  , appId, "application/json; charset=utf-8");
        }

        /// <summary>
        /// 获取Appid
        /// </summary>
        /// <param name="tempId"></param>
        /// <returns></returns>
        public string GetBindingAppid(string tempId)
        {
            // Returns the app id that the service reports for the template, with no check on the
            // reply.
            return WebApiHelper.GetDataFromEF<string>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate/GetBindingAppid/" + tempId
                                  , EnumSet.WebMethod.GET
                                  , null, "application/json; charset=utf-8");
        }

        /// <summary>
        /// 根据账户获取小程序模板模型--Open_Id
        /// </summary>
        /// <param name="openId">openId</param>
        /// <returns></returns>
        public List<MiniappsTemplateModel> GetMiniappsTemplates(string openId)
        {
            List<MiniappsTemplateModel> miniappsTemplateModels = new List<MiniappsTemplateModel>();
            // As in InsertTemplates, the list created just above is overwritten by this reply.
            miniappsTemplateModels = WebApiHelper.GetDataFromEF<List<MiniappsTemplateModel>>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate/GetMiniappsTemplates/" + openId
                                  , EnumSet.WebMethod.GET
                                  , null, "application/json; charset=utf-8");
            return miniappsTemplateModels;
        }

        /// <summary>
        /// 根据小程序模板获取模板类型第三方编号
        /// </summary>
        /// <param name="tempId"></param>
        /// <returns></returns>
        public int? GetMinisappThirdIdByTempId(string tempId)
        {
            // The nullable int lets the reply carry no third-party number, so callers must handle
            // null before using the value.
            return WebApiHelper.GetDataFromEF<int?>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate/GetMinisappThirdIdByTempId/" + tempId
                      , EnumSet.WebMethod.GET
                      , null, "application/json; charset=utf-8");
        }

        /// <summary>
        /// AppId是否已被绑定
        /// </summary>
        /// <param name="appId"></param>
        /// <returns></returns>
        public bool AppIdIsBinding(string appId)
        {
            // Checks from the app side, with the app id in the path, whereas TempIsBindingApps
            // checks from the template side.
            return WebApiHelper.GetDataFromEF<bool>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate/AppIdIsBinding/" + appId
                      , EnumSet.WebMethod.GET
                      , null, "application/json; charset=utf-8");
        }

        /// <summary>
        /// AppId解除绑定
        /// </summary>
        /// <param name="appId"></param>
        /// <returns></returns>
        public bool AppIdUnBinding(string appId)
        {
            // Here the app id goes in the PUT body, not in the path as in AppIdIsBinding, and the
            // route has no trailing id segment.
            return WebApiHelper.GetDataFromEF<bool, string>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate/AppIdUnBinding"
                      , EnumSet.WebMethod.PUT
                      , appId, "application/json; charset=utf-8");
        }
    }
}
