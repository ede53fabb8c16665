/*
 * Manages the binding between a template id and a third-party app id through the data service's
 * MiniappsTemplate routes. Reads put the key in the route, while BindingApps and AppIdUnBinding
 * send the app id as a JSON body with PUT. Each method makes one call and returns the reply
 * unchanged, with no state kept between calls.
 */
using DormeVik;
using static DormeVik.EnumSet;

namespace DalreZa
{
    /// <summary>
    /// 草稿箱帮助类
    /// </summary>
  public  class MinisappsTemplateOpera
    {
        /// <summary>
        /// 模板是否绑定
        /// </summary>
        /// <param name="tempId">模板id</param>
        /// <returns></returns>
        public bool TempIsBindingApps(string tempId) {
            // tempId is the final route segment; the service's boolean is returned as is.
            var reData = WebApiHelper.GetDataFromEF<bool>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate/TempIsBindingApps/"+tempId);
            return reData;
        }

        /// <summary>
        /// 绑定账号
        /// </summary>
        /// <param name="tempId">模板id</param>
        /// <param name="appId">第三方账号id</param>
        /// <returns></returns>
        public bool BindingApps(string tempId,string appId)
        {
            // tempId goes in the route and appId is the body, so t1 and wx1 PUT wx1 as JSON to
            // api/MiniappsTemplate/BindingApps/t1; AppIdIsBinding is not consulted first.
            var ReData = WebApiHelper.GetDataFromEF<bool, string>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate/BindingApps/" + tempId, WebMethod.PUT,appId, "application/json; charset=utf-8");
            return ReData;
        }

        /// <summary>
        /// 获取绑定账号
        /// </summary>
        /// <param name="tempId">模板id</param>
        /// <returns></returns>
        public string GetBindingAppid(string tempId)
        {
            // Returns the bound app id as a string; this layer does not check for null or empty.
            var reData = WebApiHelper.GetDataFromEF<string>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate/GetBindingAppid/" + tempId);
            return reData;
        }

        /// <summary>
        /// 通过模板Id获取小程序第三方Id
        /// </summary>
        /// <param name="tempId"></param>
        /// <returns></returns>
        public int? GetMinisappThirdIdByTempId(string tempId)
        {
            // The int? type lets the result be null as well as a number, so callers should handle
            // both.
            var reData = WebApiHelper.GetDataFromEF<int?>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate/GetMinisappThirdIdByTempId/" + tempId);
            return reData;
        }

        /// <summary>
        /// Appid是否已经被绑定了
        /// </summary>
        /// <param name="appId">第三方账户的appId</param>
        /// <returns></returns>
        public bool AppIdIsBinding(string appId)
        {
            // Keyed by appId in the route, unlike the template-keyed checks above.
            var ReData = WebApiHelper.GetDataFromEF<bool>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate/AppIdIsBinding/" + appId);
            return ReData;
        }
        /// <summary>
        /// 解除绑定账户
        /// </summary>
        /// <param name="appId">账户Id</param>
        /// <returns></returns>
        public bool AppIdUnBinding(string appId)
        {
            // Unbinding is keyed only by appId, sent as the PUT body; no tempId is given, so the
            // service finds the binding from the app id alone.
            var ReData = WebApiHelper.GetDataFromEF<bool,string>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate/AppIdUnBinding",WebMethod.PUT,appId, "application/json; charset=utf-8");
            return ReData;
        }
    }
}
