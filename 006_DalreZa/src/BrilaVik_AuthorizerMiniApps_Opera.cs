/*
 * Forwards mini-app authorization records to a remote web API rather than a local database. Each
 * method reads the base address from the "Appsettings:dataBasePath" setting, calls a route under
 * api/BrilaVik_AuthorizerMiniApps with a matching HTTP verb, and returns the boolean parsed from
 * the reply. The class holds no state between calls.
 */
using DormeVik;
using static DormeVik.EnumSet;
using IxsaRo.AuthorizerMiniApps;

namespace DalreZa
{
   public class BrilaVik_AuthorizerMiniApps_Opera
    {
        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool  Insert(AuthorizerMiniappsModel model)
        {          
            // The model is serialized to JSON and sent as the POST body.
            bool  data = WebApiHelper.GetDataFromEF<bool>( AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/BrilaVik_AuthorizerMiniApps/Insert", WebMethod.POST, JsonHelper.SerializeObject<AuthorizerMiniappsModel>(model), "application/json; charset=utf-8");

            return data;
        }
        /// <summary>
        /// 查询小程序是否已经有记录
        /// </summary>
        /// <param name="appId"></param>
        /// <returns></returns>
        public bool  Exist(string appId)
        {
            // appId becomes the last path segment of a GET that sends no body.
            bool data = WebApiHelper.GetDataFromEF<bool>( AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/BrilaVik_AuthorizerMiniApps/Exist/" + appId, WebMethod.GET, null, "application/json; charset=utf-8");

            return data;
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Update(AuthorizerMiniappsModel model)
        {
            // Sends the same JSON body as Insert, but as a PUT to the Update route.
            bool data = WebApiHelper.GetDataFromEF<bool>( AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/BrilaVik_AuthorizerMiniApps/Update", WebMethod.PUT, JsonHelper.SerializeObject<AuthorizerMiniappsModel>(model), "application/json; charset=utf-8");

            return data;
        }
    }
}
