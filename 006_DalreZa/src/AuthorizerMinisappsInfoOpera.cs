/*
 * Forwards a record for an authorized mini-program to the data service over HTTP and hands back
 * the service's boolean reply unchanged.
 */
using IxsaRo.AuthorizerMiniApps;
using DormeVik;
using static DormeVik.EnumSet;
namespace DalreZa
{
    /// <summary>
    /// 已授权小程序运营层
    /// </summary>
    public class AuthorizerMinisappsInfoOpera
    {
        /// <summary>
        /// 已授权小程序上架
        /// </summary>
        /// <param name="appId">授权小程序Appid</param>
        /// <param name="authorizerMiniappsModel">模型</param>
        /// <returns></returns>
        public bool Insert(string appId, AuthorizerMiniappsModel authorizerMiniappsModel)
        {
            // The appId is placed in the route, e.g. wx1 gives
            // api/AuthorizationMinisappsInfo/Insert/wx1, while the model travels as the JSON POST
            // body.
            var ReData = WebApiHelper.GetDataFromEF<bool, AuthorizerMiniappsModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/AuthorizationMinisappsInfo/Insert/" + appId, WebMethod.POST, authorizerMiniappsModel, "application/json; charset=utf-8");
            return ReData;
        }
    }
}
