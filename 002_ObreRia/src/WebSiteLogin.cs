/*
 * Handles website login from an authorization code and keeps the stored user records in step.
 * Login exchanges the code for tokens through QuareVan.WebSite.Login and inserts or updates the
 * stored token by openid. LoginByOpenId reuses stored tokens: it rejects an expired refresh token
 * and refreshes an expired access token. Both entry points then call ConfigUserInfo, which fetches
 * the profile and, through InsertCity and UnionInsert, adds any missing city, union and open-info
 * rows.
 */
using IxsaRo;
using IxsaRo.WebSide.Login;
using DalreZa;
using Login_WXCommunication = QuareVan.WebSite.Login;
using System;

namespace ObreRia
{
    public class WebSiteLogin
    {
        /// <summary>
        /// 登录（根据code获取用户信息）+ 保存登录信息
        /// </summary>
        /// <param name="code">授权回调返回的code</param>
        /// <returns>openID</returns>
        public static WebReturnModel<string> Login(string code)
        {
            var tokenModel = Login_WXCommunication.RequestToken(code);
            // A null token model skips all storage and falls through to the 40000 error below.
            if(tokenModel != null)
            {
                WebSiteLoginOpera webSiteLoginOpera = new WebSiteLoginOpera();
                // An existing openid has its token updated, and a new one is inserted, so stored
                // tokens are keyed by openid.
                bool isLogin = webSiteLoginOpera.IsExist(tokenModel.openid);
                if (isLogin)
                {
                    webSiteLoginOpera.UpdateToken(tokenModel);
                }
                else
                {
                    webSiteLoginOpera.Insert(tokenModel);
                }

                // Passes the token's unionid, which may be null or empty; in that case
                // ConfigUserInfo takes its profile-fetch branch.
                ConfigUserInfo(tokenModel.access_token, tokenModel.openid, tokenModel.unionid);
            }

            WebReturnModel<string> webReturnModel = new WebReturnModel<string>();

            // A non-null model with an empty openid has still been saved and configured above, but
            // it is reported as code 40000.
            if(tokenModel != null && !string.IsNullOrEmpty(tokenModel.openid))
            {
                webReturnModel = new WebReturnModel<string>
                {
                    Result = tokenModel.openid
                };
            }
            else
            {
                webReturnModel = new WebReturnModel<string>
                {
                    Code = 40000,
                    Msg = "信息获取为空！",
                    Result = null
                };
            }

            return webReturnModel;
        }

        /// <summary>
        /// 登录 （根据存储的信息是否过期判断是否登录成功 + 刷新用户信息）
        /// </summary>
        /// <param name="openId">用户openId</param>
        /// <returns>登录结果</returns>
        public static WebReturnModel<bool> LoginByOpenId(string openId)
        {
            WebReturnModel<bool> webReturnModel = new WebReturnModel<bool>();

            WebSiteLoginOpera webSiteLoginOpera = new WebSiteLoginOpera();
            bool isLogin = webSiteLoginOpera.IsExist(openId);
            if (isLogin)
            {
                Access_TokenModel access_TokenModel = webSiteLoginOpera.GetAccessTokenModel(openId);
                if(access_TokenModel != null)
                {
                    // The refresh-token deadline is checked first. Once it has passed, no refresh
                    // is tried and the user must log in again (90001). A deadline exactly equal to
                    // now counts as expired.
                    if (access_TokenModel.Refresh_tokenOverTime <= DateTime.Now)
                    {
                        webReturnModel = new WebReturnModel<bool>
                        {
                            Code = 90001,
                            Msg = "Token过期，请重新登录",
                            Result = false
                        };
                    }
                    else
                    {
                        // at starts as the stored access token and is replaced only when a refresh
                        // succeeds, so ConfigUserInfo receives a token that has not passed its
                        // deadline.
                        var at = access_TokenModel.access_token;
                        if(access_TokenModel.Access_TokenOverTime <= DateTime.Now)
                        {
                            // The access token has expired but the refresh token is still valid,
                            // so a refresh is tried. A null result returns 90002 at once, without
                            // updating storage or user info.
                            var tokenModel = Login_WXCommunication.RefreshToken(access_TokenModel.refresh_token);
                            if (tokenModel == null)
                            {
                                webReturnModel = new WebReturnModel<bool>
                                {
                                    Code = 90002,
                                    Msg = "Token刷新失败，请检查Token信息，联系管理员！",
                                    Result = false
                                };
                                return webReturnModel;
                            }
                            webSiteLoginOpera.UpdateAccessToken(tokenModel);
                            at = tokenModel.access_token;
                        }

                        ConfigUserInfoOpera configUserInfoOpera = new ConfigUserInfoOpera();
                        // The union id comes from stored user info by openid; if it is null or
                        // empty, ConfigUserInfo fetches the profile and uses the profile's own
                        // ids.
                        var unionId = configUserInfoOpera.UnionIsExistByOpenId(openId);
                        ConfigUserInfo(at, openId, unionId);
                        webReturnModel = new WebReturnModel<bool>
                        {
                            Result = true
                        };
                    }
                }
                else
                {
                    webReturnModel = new WebReturnModel<bool>
                    {
                        Code = 90003,
                        Msg = "对应Token不存在，联系管理员！",
                        Result = false
                    };
                }
            }
            else
            {
                webReturnModel = new WebReturnModel<bool>
                {
                    Code = 90004,
                    Msg = "对应的oenId失效或不存在，请重新登录！",
                    Result = false
                };
            }

            return webReturnModel;
        }

        /// <summary>
        /// Without a unionId it always fetches the profile and uses the profile's unionid and
        /// openid. With a unionId it returns early when LoginInfoIsExist reports the pair already
        /// stored; otherwise it fetches the profile and uses the given ids.
        /// </summary>
        private static void ConfigUserInfo(string access_token, string openId, string unionId = null)
        {
            ConfigUserInfoOpera configUserInfoOpera = new ConfigUserInfoOpera();
            if (string.IsNullOrEmpty(unionId))
            {
                UserInfoModel userInfoModel = Login_WXCommunication.GetUserInfo(access_token, openId);

                InsertCity(configUserInfoOpera, userInfoModel.country, userInfoModel.province, userInfoModel.city);

                UnionInsert(configUserInfoOpera, userInfoModel, userInfoModel.unionid, userInfoModel.openid);
            }
            else
            {
                if(configUserInfoOpera.LoginInfoIsExist(unionId, openId))
                {
                    return;
                }

                UserInfoModel userInfoModel = Login_WXCommunication.GetUserInfo(access_token, openId);

                InsertCity(configUserInfoOpera, userInfoModel.country, userInfoModel.province, userInfoModel.city);

                UnionInsert(configUserInfoOpera, userInfoModel, unionId, openId);
            }
        }

        /// <summary>
        /// Adds a city row only when province and city are both non-empty and the
        /// country/province/city triple is not yet stored; country itself may be empty.
        /// </summary>
        private static void InsertCity(ConfigUserInfoOpera configUserInfoOpera, string country, string province, string city)
        {
            if (!string.IsNullOrEmpty(province) && !string.IsNullOrEmpty(city))
            {

                bool isExist = configUserInfoOpera.IsExistByCountryEnShort(country, province, city);
                if (!isExist)
                {
                    CityModel cityModel = new CityModel
                    {
                        Country = country,
                        Province = province,
                        City = city
                    };
                    configUserInfoOpera.InsertByEnShortCountry(cityModel);
                }
            }
        }

        /// <summary>
        /// Makes sure a union row with a login name exists, then an open-info row. A new unionId
        /// gets a freshly generated default login name; an existing one gets a default name only if
        /// its login name is empty.
        /// </summary>
        private static void UnionInsert(ConfigUserInfoOpera configUserInfoOpera, UserInfoModel userInfoModel, string unionId, string openId)
        {
            bool isUnionExist = configUserInfoOpera.UnionIsExist(unionId);
            if (!isUnionExist)
            {
                var loginName = configUserInfoOpera.InsertDefultLogin();
                LoginUnionModel loginUnionModel = new LoginUnionModel
                {
                    LoginName = loginName,
                    UnionId = unionId
                };
                configUserInfoOpera.InsertUnion(loginUnionModel);
            }
            else
            {
                // This check and the update below are keyed by userInfoModel.unionid, whereas the
                // existence check above uses the unionId argument.
                var adjustLoginIsEmpty = configUserInfoOpera.AdjustLoginNameIsEmpty(userInfoModel.unionid);
                if(adjustLoginIsEmpty)
                {
                    var loginName = configUserInfoOpera.InsertDefultLogin();
                    configUserInfoOpera.UnionUpdateLoginName(userInfoModel.unionid, loginName);
                }
            }

            // Open-info is keyed by openId independently of the union branch, so each openid under
            // the same union gets its own row, inserted once.
            bool isUserOpenInfoExist = configUserInfoOpera.UserOpenInfoIsExist(openId);
            if (!isUserOpenInfoExist)
            {
                configUserInfoOpera.UserOpenInfoInsert(userInfoModel);
            }
        }

    }
}
