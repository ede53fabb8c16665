/*
 * Keeps per-openId user tokens in the data service: insert, existence check, fetch and two kinds
 * of update, each a single HTTP call whose result is returned as is. The class keeps no fields.
 */
using DormeVik;
using static DormeVik.EnumSet;
using IxsaRo.WebSide.Login;

namespace DalreZa
{
    /// <summary>
    /// 用户密钥运营类
    /// </summary>
    public class WebSiteLoginOpera
    {
        /// <summary>
        /// 插入用户密钥
        /// </summary>
        /// <param name="model">openId与token模型</param>
        /// <returns></returns>
        public bool Insert(Access_TokenModel model)
        {
            // POSTs the openId-and-token model as JSON; IsExist is a separate call and is not made
            // here.
            var ReData = WebApiHelper.GetDataFromEF<bool, Access_TokenModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/UserOpenToken/InsertToken", WebMethod.POST, model, "application/json; charset=utf-8");
            return ReData;
        }

        /// <summary>
        /// 是否插入过
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        public bool IsExist(string openId)
        {
            // openId is the last route segment; the boolean is the service's answer, passed
            // through.
            var reData = WebApiHelper.GetDataFromEF<bool>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/UserOpenToken/IsExist/" + openId);
            return reData;
        }

        /// <summary>
        /// 获取token
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        public Access_TokenModel GetAccessTokenModel(string openId)
        {
            // Reads the whole token model for an openId, not just the token string.
            var ReData = WebApiHelper.GetDataFromEF<Access_TokenModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/UserOpenToken/GetAccessTokenModel/" + openId);
            return ReData;
        }

        /// <summary>
        /// 更新token
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateAccessToken(Access_TokenModel model)
        {
            // Sends the model by PUT to UpdateAccessToken; UpdateToken below uses the same shape
            // on a different route, so the service, not this class, tells the two apart.
            var ReData = WebApiHelper.GetDataFromEF<bool, Access_TokenModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/UserOpenToken/UpdateAccessToken", WebMethod.PUT,model, "application/json; charset=utf-8");
            return ReData;
        }

        /// <summary>
        /// 重新生成token
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateToken(Access_TokenModel model)
        {
            // Same PUT and body as UpdateAccessToken, only the route differs, so picking the wrong
            // method sends the model to the other service action.
            var ReData = WebApiHelper.GetDataFromEF<bool, Access_TokenModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/UserOpenToken/UpdateToken", WebMethod.PUT, model, "application/json; charset=utf-8");
            return ReData;
        }
    }
}
