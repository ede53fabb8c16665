/*
 * Stores and reads the component access token through the data service, one HTTP call per method,
 * with no state kept here.
 */
using DormeVik;
using static DormeVik.EnumSet;
using IxsaRo.Component_Access_Token;
namespace DalreZa
{
    /// <summary>
    /// BrilaVik_Component_Access_Token数据表帮助类
    /// </summary>
    public class BrilaVik_Component_Access_TokenOpera
    {
        /// <summary>
        /// 插入模型
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Insert(Component_Access_TokenModel model)
        {
            // POSTs the model as JSON with no key in the route; the boolean reply is the only
            // success signal.
            var ReData = WebApiHelper.GetDataFromEF<bool, Component_Access_TokenModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/Component_Access_Token/Insert", WebMethod.POST, model, "application/json; charset=utf-8");
            return ReData;
        }

        /// <summary>
        /// 得到Token
        /// </summary>
        /// <returns></returns>
        public string GetToken()
        {
            // GetToken takes no key, so the service alone picks which stored token to return; the
            // string is returned unchecked.
            var ReData = WebApiHelper.GetDataFromEF<string>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/Component_Access_Token/GetToken");
            return ReData;
        }

    }
}
