/*
 * Wraps the data service's Authorizer routes: each method builds a route under the configured base
 * path, makes one call through WebApiHelper and returns the typed reply as is. The class holds no
 * fields, so each call stands alone and any ordering, such as checking expiry before reading or
 * updating a token, is left to the caller.
 */
using IxsaRo.Authorizer;
using DormeVik;
using static DormeVik.EnumSet;
namespace DalreZa
{
    /// <summary>
    /// Authorizer运营层
    /// </summary>
    public  class BrilaVik_Authorizer_Opera
    {
        /// <summary>
        /// 插入授权Model
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Insert(AuthorizerModel model)
        {
            // The route carries no key; everything the service needs travels in the JSON body of
            // the POST.
            var ReData = WebApiHelper.GetDataFromEF<bool, AuthorizerModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/Authorizer/Insert", WebMethod.POST, model, "application/json; charset=utf-8");
            return ReData;
        }

        /// <summary>
        /// 系统用户刷新Token
        /// </summary>
        /// <param name="appId"></param>
        /// <returns></returns>
        public Authorization_InfoModel Query_Refresh_Token(string appId)
        {
            // No method, body or content type is passed, so the request uses whatever defaults the
            // helper applies; the reply is read as an Authorization_InfoModel.
            var ReData = WebApiHelper.GetDataFromEF<Authorization_InfoModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/Authorizer/Get_Refresh_Token/" + appId);
            return ReData;
        }


        /// <summary>
        /// 获取accesToken
        /// </summary>
        /// <param name="appId"></param>
        /// <returns></returns>
        public string Query_Access_Token(string appId)
        {
            // The token comes back as a plain string and is returned without any null or empty
            // check.
            var ReData = WebApiHelper.GetDataFromEF<string>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/Authorizer/GetAccess_Token/" + appId);
            return ReData;
        }


        /// <summary>
        /// Authorizer表AccessToken是否过期
        /// </summary>
        /// <param name="appId"></param>
        /// <returns></returns>
        public bool Authorizer_Access_TokenIsOverTime(string appId)
        {
            // The appId is the last route segment, and the service decides expiry; its true or
            // false is passed straight through.
            var ReData = WebApiHelper.GetDataFromEF<bool>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/Authorizer/Authorizer_Access_TokenIsOverTime/" + appId);
            return ReData;
        }


        /// <summary>
        /// 更新Authorizer表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Authorizer_Access_TokenUpdate(AuthorizerUpdateTokenModel model)
        {
            // Uses PUT with the update model as the JSON body and no key in the route.
            var ReData = WebApiHelper.GetDataFromEF<bool, AuthorizerUpdateTokenModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/Authorizer/Authorizer_Access_TokenUpdate", WebMethod.PUT, model, "application/json; charset=utf-8");
            return ReData;
        }

    }
}
