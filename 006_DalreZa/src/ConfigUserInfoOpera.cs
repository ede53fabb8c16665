/*
 * Covers city lookups, default logins, open-id records and union records by calling the data
 * service, one request per method, and returning its reply untouched. Several methods build
 * multi-segment routes from their arguments, so argument order fixes the route shape. Nothing here
 * checks for existing records before an insert; the existence methods are separate calls the
 * caller must make.
 */
using DormeVik;
using static DormeVik.EnumSet;
using IxsaRo.WebSide.Login;
using Newtonsoft.Json;

namespace DalreZa
{
    /// <summary>
    /// 用户配置层
    /// </summary>
    public class ConfigUserInfoOpera
    {
        /// <summary>
        /// 市级是否存在
        /// </summary>
        /// <param name="country"></param>
        /// <param name="province"></param>
        /// <param name="city"></param>
        /// <returns></returns>
        public bool IsExistByCountryEnShort(string country, string province, string city)
        {
            // Route segments follow argument order: country CN, province GD, city SZ gives
            // api/CommonCity/IsExistByCountryEnShort/CN/GD/SZ, so swapping arguments queries a
            // different place.
            var reData = WebApiHelper.GetDataFromEF<bool>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/CommonCity/IsExistByCountryEnShort/" + country + "/" + province + "/" + city);
            return reData;
        }

        /// <summary>
        /// 通过简写国家插入
        /// </summary>
        /// <param name="cityModel">城市模型</param>
        /// <returns></returns>
        public bool InsertByEnShortCountry(CityModel cityModel)
        {
            // The route carries no key; the city model is the POST body.
            var ReData = WebApiHelper.GetDataFromEF<bool, CityModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/CommonCity/InsertByEnShortCountry", WebMethod.POST, cityModel, "application/json; charset=utf-8");
            return ReData;
        }

        /// <summary>
        /// 插入默认用户名
        /// </summary>
        /// <returns></returns>
        public string InsertDefultLogin()
        {
            // A POST with no body or content type; whatever string the service returns is handed
            // back without checks.
            var ReData = WebApiHelper.GetDataFromEF<string>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/Login/InsertDefultLogin", WebMethod.POST);
            return ReData;
        }

        /// <summary>
        /// 用户open插入
        /// </summary>
        /// <param name="userInfoModel">模型</param>
        /// <returns></returns>
        public bool UserOpenInfoInsert(UserInfoModel userInfoModel)
        {
            // Sends the user info model as JSON to api/UserOpenInfo/Insert; the boolean reply is
            // the only success signal this layer offers.
            var ReData = WebApiHelper.GetDataFromEF<bool, UserInfoModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/UserOpenInfo/Insert", WebMethod.POST, userInfoModel, "application/json; charset=utf-8");
            return ReData;
        }

        /// <summary>
        /// openid是否存在
        /// </summary>
        /// <param name="openId">openId</param>
        /// <returns></returns>
        public bool UserOpenInfoIsExist(string openId)
        {
            // openId becomes the last route segment as given, with no encoding here.
            var reData = WebApiHelper.GetDataFromEF<bool>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/UserOpenInfo/IsExist/" + openId);
            return reData;
        }

        /// <summary>
        /// 插入联合认证
        /// </summary>
        /// <param name="loginUnionModel">模型</param>
        /// <returns></returns>
        public bool InsertUnion(LoginUnionModel loginUnionModel)
        {
            // Posts the union model as JSON; UnionIsExist is not called first, so handling of
            // duplicates is left to the service.
            var ReData = WebApiHelper.GetDataFromEF<bool, LoginUnionModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/UnionId/Insert", WebMethod.POST, loginUnionModel, "application/json; charset=utf-8");
            return ReData;
        }

        /// <summary>
        /// 调整登录名是否为空
        /// </summary>
        /// <param name="unionId"></param>
        /// <returns></returns>
        public bool AdjustLoginNameIsEmpty(string unionId)
        {
            // Only queries: passes unionId in the route with no method or body, and returns the
            // service's boolean.
            var reData = WebApiHelper.GetDataFromEF<bool>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/UnionId/LoginNameIsEmpty/" + unionId);
            return reData;
        }

        /// <summary>
        /// 联合认证是否存在
        /// </summary>
        /// <param name="unionId"></param>
        /// <returns></returns>
        public bool UnionIsExist(string unionId)
        {
            // Same route family as AdjustLoginNameIsEmpty, but hits the IsExist action for the
            // unionId.
            var reData = WebApiHelper.GetDataFromEF<bool>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/UnionId/IsExist/" + unionId);
            return reData;
        }
        /// <summary>
        /// 联合用户是否存在
        /// </summary>
        /// <param name="unionId">联合标识</param>
        /// <param name="openId">openId</param>
        /// <returns></returns>
        public bool LoginInfoIsExist(string unionId, string openId)
        {
            // Both keys are path segments in order: unionId u1 and openId o1 give
            // api/UnionId/LoginInfoIsExist/u1/o1.
            var reData = WebApiHelper.GetDataFromEF<bool>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/UnionId/LoginInfoIsExist/" + unionId + "/" + openId);
            return reData;
        }

        /// <summary>
        /// 联合认证表修改登录用户名
        /// </summary>
        /// <param name="unionId">联合标识</param>
        /// <param name="loginName">用户名</param>
        /// <returns></returns>
        public bool UnionUpdateLoginName(string unionId,string loginName)
        {
            // PUT with no body: both values live in the route, e.g. u1 and bob give
            // api/UnionId/UpdateLoginName/u1/Name/bob, so loginName must be usable as a path
            // segment.
            var reData = WebApiHelper.GetDataFromEF<bool>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/UnionId/UpdateLoginName/" + unionId + "/Name/" + loginName, WebMethod.PUT);
            return reData;
        }

        /// <summary>
        /// 联合认证是否存在通过OpenId
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        public string UnionIsExistByOpenId(string openId)
        {
            // Returns a string rather than a bool, so the caller gets the service's text reply for
            // the openId, not a yes/no flag.
            var reData = WebApiHelper.GetDataFromEF<string>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/UnionId/UnionIsExistByOpenId/" + openId);
            return reData;
        }


    }
}
