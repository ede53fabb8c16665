/*
 * Looks up the short open-info model for an openId with one GET to the UserOpenInfo route and
 * returns the reply as received.
 */
using DormeVik;
using IxsaRo.Login;

namespace IxviTia.Login
{
    public class OpenIdInfoData
    {
        /// <summary>
        /// 根据openId获取账户信息
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        public UserOpenInfoShortModel GetOpenInfo(string openId)
        {
            // The openId forms the final path segment, and the null argument means no request body
            // is sent.
            return WebApiHelper.GetDataFromEF<UserOpenInfoShortModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/UserOpenInfo/GetOpenInfo/" + openId
                                  , EnumSet.WebMethod.GET
                                  , null, "application/json; charset=utf-8");
        }
    }
}
