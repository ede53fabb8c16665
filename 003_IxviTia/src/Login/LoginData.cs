/*
 * Wraps the Login routes of the data service: each method sends one request under the configured
 * base address and returns the deserialized reply unchanged, with no local checks or caching.
 */
using DormeVik;
using IxsaRo.Login;

namespace IxviTia.Login
{
    public class LoginData
    {
        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="model">账户与密码</param>
        /// <returns>token</returns>
        public string Login(AccountPasdModel model)
        { 
             // Account and password travel in the POST body, and the returned string is whatever
             // token the service replies with.
             return WebApiHelper.GetDataFromEF<string, AccountPasdModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/Login/Login"
                               , EnumSet.WebMethod.POST
                               , model, "application/json; charset=utf-8");
        }

        /// <summary>
        /// 提交修改用户密码
        /// </summary>
        /// <param name="updatePasdModel">账户与密码</param>
        /// <returns></returns>
        public bool PutUpdatePasd(UpdatePasdModel updatePasdModel)
        {
            // Uses PUT rather than POST, so the route must accept PUT.
            return WebApiHelper.GetDataFromEF<bool, UpdatePasdModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/Login/PutUpdatePasd"
                               , EnumSet.WebMethod.PUT
                               , updatePasdModel, "application/json; charset=utf-8");
        }

        /// <summary>
        /// 根据公司账户获取账号其他信息
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        public AccountModel GetAccountByOpenId(string openId)
        {
            // The openId is appended as-is as the last path segment of a GET with no request body.
            return WebApiHelper.GetDataFromEF<AccountModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/Login/GetAccountByOpenId/" + openId
                                 , EnumSet.WebMethod.GET
                                 , null, "application/json; charset=utf-8");
        }
    }
}
