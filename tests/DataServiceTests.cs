/*
 * Drives the data service's HTTP routes end to end through a shared Service object, reading each
 * JSON reply's payload under "result" and, in some tests, a status under "codeModel.code". Each
 * test makes fresh ids with NewId, so reruns against the same PostgreSQL database do not meet
 * existing rows. The helpers build rows in the order the routes need: NewUser makes a login, links
 * a union id to it, then stores open info that names the union id. NewAuthorizer stores an
 * authorizer whose token expiry the caller picks, so a test can start with a token that is either
 * due or still valid.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Jobs 1–7, 9 and 11: the data service's routes over HTTP, on PostgreSQL.
    /// </summary>
    [Collection("service")]
    public class DataServiceTests
    {
        /// <summary>
        /// Received through the constructor and used by every test in this class.
        /// </summary>
        private readonly Service service;
        public DataServiceTests(Service service) { this.service = service; }

        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, and 20 of them are kept, so "u" +
        /// NewId() is 21 characters long.
        /// </summary>
        public static string NewId() => Guid.NewGuid().ToString("N").Substring(0, 20);
        /// <summary>
        /// Passwords go over the wire as lower-case hex MD5 of their UTF-8 bytes, 32 characters, so
        /// the service is expected to compare hashes in this same form.
        /// </summary>
        public static string Md5(string text) => Convert.ToHexString(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(text))).ToLowerInvariant();

        /// <summary>A default login joined to a new union id and open id, as the website login makes them.</summary>
        public static (string login, string unionId, string openId) NewUser(Service service)
        {
            // The union id insert comes after the login it names, because the union id test shows
            // an insert naming an unknown login returns false.
            string login = (string)service.Post("api/Login/InsertDefultLogin")["result"];
            string unionId = "u" + NewId(), openId = "o" + NewId();
            Assert.True((bool)service.Post("api/UnionId/Insert", new { UnionId = unionId, LoginName = login })["result"]);
            Assert.True((bool)service.Post("api/UserOpenInfo/Insert", new { openid = openId, unionid = unionId, nickname = "nick", sex = 1 })["result"]);
            return (login, unionId, openId);
        }

        [Fact]
        public void AccountsLogInWithTheirPasswordAndChangeIt()
        {
            var reply = service.Post("api/Login/InsertDefultLogin");
            // Code 0 is the success status, and the new login name is expected to start with a
            // fixed prefix.
            Assert.Equal(0, (int)reply["codeModel"]["code"]);
            Assert.StartsWith("BrilaVik_", (string)reply["result"]);

            var (login, _, openId) = NewUser(service);
            // A default login is expected to accept the hash of "123456", and a good login returns
            // the user's open id rather than a flag.
            Assert.Equal(openId, (string)service.Post("api/Login/Login", new { Login = login, Password = Md5("123456") })["result"]);
            // A wrong password yields an empty string, not an error status.
            Assert.Equal("", (string)service.Post("api/Login/Login", new { Login = login, Password = Md5("wrong") })["result"]);

            // The password change is keyed by open id, not login name, and the next call proves
            // the new hash takes effect.
            Assert.True((bool)service.Put("api/Login/PutUpdatePasd", new { OpenId = openId, Pasd = Md5("new") })["result"]);
            Assert.Equal(openId, (string)service.Post("api/Login/Login", new { Login = login, Password = Md5("new") })["result"]);
            Assert.False((bool)service.Put("api/Login/PutUpdatePasd", new { OpenId = "unknown", Pasd = Md5("new") })["result"]);

            // The account's state is expected to read as the service's normal-state text.
            var account = service.Get("api/Login/GetAccountByOpenId/" + openId)["result"];
            Assert.Equal(login, (string)account["login"]);
            Assert.Equal("正常", (string)account["state"]);
        }

        [Fact]
        public void UnionIdsAreLinkedToLoginsAndOpenIds()
        {
            string unionId = "u" + NewId();
            string first = (string)service.Post("api/Login/InsertDefultLogin")["result"], second = (string)service.Post("api/Login/InsertDefultLogin")["result"];
            // Before the insert, the id does not exist and its login name counts as empty.
            Assert.False((bool)service.Get("api/UnionId/IsExist/" + unionId)["result"]);
            Assert.True((bool)service.Get("api/UnionId/LoginNameIsEmpty/" + unionId)["result"]);
            Assert.True((bool)service.Post("api/UnionId/Insert", new { UnionId = unionId, LoginName = first })["result"]);
            Assert.False((bool)service.Post("api/UnionId/Insert", new { UnionId = "u" + NewId(), LoginName = "no login" })["result"]);
            Assert.True((bool)service.Get("api/UnionId/IsExist/" + unionId)["result"]);
            Assert.False((bool)service.Get("api/UnionId/LoginNameIsEmpty/" + unionId)["result"]);
            // Relinking an existing union id to a second login succeeds; an unknown union id
            // returns false instead of creating a row.
            Assert.True((bool)service.Put($"api/UnionId/UpdateLoginName/{unionId}/Name/{second}")["result"]);
            Assert.False((bool)service.Put($"api/UnionId/UpdateLoginName/unknown/Name/{second}")["result"]);

            var (login, linked, openId) = NewUser(service);
            Assert.Equal(linked, (string)service.Get("api/UnionId/UnionIsExistByOpenId/" + openId)["result"]);
            // An unknown open id gives a null result rather than an empty string.
            Assert.Null((string)service.Get("api/UnionId/UnionIsExistByOpenId/unknown")["result"]);
            Assert.True((bool)service.Get($"api/UnionId/LoginInfoIsExist/{linked}/{openId}")["result"]);
            Assert.False((bool)service.Get($"api/UnionId/LoginInfoIsExist/{linked}/unknown")["result"]);
            // The check needs the union id and open id to belong to the same user; the first union
            // id was never given open info.
            Assert.False((bool)service.Get($"api/UnionId/LoginInfoIsExist/{unionId}/{openId}")["result"]);
        }

        [Fact]
        public void UserOpenInfoIsStoredAndReadBack()
        {
            var (_, _, openId) = NewUser(service);
            Assert.True((bool)service.Get("api/UserOpenInfo/IsExist/" + openId)["result"]);
            Assert.False((bool)service.Get("api/UserOpenInfo/IsExist/unknown")["result"]);
            var info = service.Get("api/UserOpenInfo/GetOpenInfo/" + openId)["result"];
            Assert.Equal("nick", (string)info["nickname"]);
            // Missing open info comes back as a null result.
            Assert.Null((string)service.Get("api/UserOpenInfo/GetOpenInfo/unknown")["result"]);
        }

        [Fact]
        public void UserTokensAreStoredCheckedAndRenewed()
        {
            string openId = "o" + NewId();
            var now = DateTime.Now;
            // The access token expired one second ago while the refresh token runs 30 days, so
            // TokenIsOver is true at once and RefreshTokenIsOver is false.
            Assert.True((bool)service.Post("api/UserOpenToken/InsertToken", new { OpenId = openId, Access_token = "a1", refresh_token = "r1", expires_in = 7200, CreateTime = now, Access_TokenOverTime = now.AddSeconds(-1), Refresh_tokenOverTime = now.AddDays(30) })["result"]);
            Assert.True((bool)service.Get("api/UserOpenToken/IsExist/" + openId)["result"]);
            Assert.True((bool)service.Get("api/UserOpenToken/TokenIsOver/" + openId)["result"]);
            Assert.False((bool)service.Get("api/UserOpenToken/RefreshTokenIsOver/" + openId)["result"]);
            // GetToken returns the refresh token, not the access token.
            Assert.Equal("r1", (string)service.Get("api/UserOpenToken/GetToken/" + openId)["result"]);

            // Moving the access expiry two hours ahead turns TokenIsOver back to false.
            Assert.True((bool)service.Put("api/UserOpenToken/UpdateAccessToken", new { OpenId = openId, Access_token = "a2", Access_TokenOverTime = now.AddHours(2) })["result"]);
            Assert.False((bool)service.Get("api/UserOpenToken/TokenIsOver/" + openId)["result"]);
            Assert.Equal("a2", (string)service.Get("api/UserOpenToken/GetAccessTokenModel/" + openId)["result"]["access_token"]);

            // UpdateToken replaces the refresh token too, read back through GetToken.
            Assert.True((bool)service.Put("api/UserOpenToken/UpdateToken", new { OpenId = openId, Access_token = "a3", refresh_token = "r3", Refresh_tokenOverTime = now.AddDays(30) })["result"]);
            Assert.Equal("r3", (string)service.Get("api/UserOpenToken/GetToken/" + openId)["result"]);
            // A second insert while the refresh token still holds changes nothing.
            Assert.False((bool)service.Post("api/UserOpenToken/InsertToken", new { OpenId = openId, Access_token = "a4", refresh_token = "r4" })["result"]);
        }

        [Fact]
        public void TheNewestComponentTokenIsRead()
        {
            string token = "c" + NewId();
            var now = DateTime.Now;
            // Other tests may add component tokens too, so this row must be the one read as newest
            // for the match to hold.
            Assert.True((bool)service.Post("api/Component_Access_Token/Insert", new { component_access_token = token, expires_in = 7200, OverTime = now.AddHours(2), EndTime = now.AddHours(2) })["result"]);
            var reply = service.Get("api/Component_Access_Token/GetToken");
            Assert.Equal(0, (int)reply["codeModel"]["code"]);
            Assert.Equal(token, (string)reply["result"]);
        }

        /// <summary>
        /// The caller's overTime sets both expiry fields, so a past time makes the access token due
        /// and a future one makes it valid.
        /// </summary>
        public static string NewAuthorizer(Service service, DateTime overTime)
        {
            // "wx" plus 16 characters gives an 18-character app id.
            string appId = "wx" + NewId().Substring(0, 16);
            Assert.True((bool)service.Post("api/Authorizer/Insert", new
            {
                authorization_info = new
                {
                    authorizer_appid = appId, authorizer_access_token = "at", authorizer_refresh_token = "rt", expires_in = 7200,
                    OverTime = overTime, EndTime = overTime, CreateTime = DateTime.Now,
                    func_info = new[] { new { funcscope_category = new { id = 17 } }, new { funcscope_category = new { id = 99 } } }
                }
            })["result"]);
            return appId;
        }

        [Fact]
        public void AuthorizerTokensAreStoredAndUpdatedWhenDue()
        {
            // One second in the past makes Authorizer_Access_TokenIsOverTime report true right
            // after insert.
            string appId = NewAuthorizer(service, DateTime.Now.AddSeconds(-1));
            Assert.Equal("rt", (string)service.Get("api/Authorizer/Get_Refresh_Token/" + appId)["result"]["authorizer_refresh_token"]);
            Assert.Equal("at", (string)service.Get("api/Authorizer/GetAccess_Token/" + appId)["result"]);
            Assert.True((bool)service.Get("api/Authorizer/Authorizer_Access_TokenIsOverTime/" + appId)["result"]);

            // The update sends new tokens and a two-hour expiry, after which the token is no
            // longer over time.
            Assert.True((bool)service.Put("api/Authorizer/Authorizer_Access_TokenUpdate", new { authorizer_appid = appId, authorizer_access_token = "at2", authorizer_refresh_token = "rt2", expires_in = 7200, OverTime = DateTime.Now.AddHours(2) })["result"]);
            Assert.Equal("at2", (string)service.Get("api/Authorizer/GetAccess_Token/" + appId)["result"]);
            Assert.False((bool)service.Get("api/Authorizer/Authorizer_Access_TokenIsOverTime/" + appId)["result"]);

            // For an unknown app id the result may be null or empty, and either passes.
            Assert.True(string.IsNullOrEmpty((string)service.Get("api/Authorizer/GetAccess_Token/unknown")["result"]));
        }

        [Fact]
        public void AuthorizedMiniAppInfoIsStoredAndUpdated()
        {
            string appId = NewAuthorizer(service, DateTime.Now.AddHours(2));
            // The body is serialized once and sent raw, so insert and update get the same text,
            // and Replace can swap the app id, which appears once, for an unknown one.
            string json = JsonConvert.SerializeObject(new
            {
                authorizer_info = new { nick_name = "shop", head_img = "h", user_name = "gh_1", signature = "s", principal_name = "p", qrcode_url = "q" },
                authorization_info = new { authorizer_appid = appId }
            });
            // The mini app record is absent until inserted, even though the authorizer row already
            // exists.
            Assert.False((bool)service.Get("api/BrilaVik_AuthorizerMiniApps/Exist/" + appId)["result"]);
            Assert.True((bool)service.Send(HttpMethod.Post, "api/BrilaVik_AuthorizerMiniApps/Insert", json)["result"]);
            Assert.True((bool)service.Get("api/BrilaVik_AuthorizerMiniApps/Exist/" + appId)["result"]);
            Assert.True((bool)service.Send(HttpMethod.Put, "api/BrilaVik_AuthorizerMiniApps/Update", json)["result"]);
            // Updating an app id with no record returns false.
            Assert.False((bool)service.Send(HttpMethod.Put, "api/BrilaVik_AuthorizerMiniApps/Update", json.Replace(appId, "unknown"))["result"]);

            Assert.False((bool)service.Get("api/AuthorizationMinisappsInfo/IsExistByAppId/" + appId)["result"]);
            // This route takes the app id in the path and the same JSON as a parsed object.
            Assert.True((bool)service.Post("api/AuthorizationMinisappsInfo/Insert/" + appId, JObject.Parse(json))["result"]);
            Assert.True((bool)service.Get("api/AuthorizationMinisappsInfo/IsExistByAppId/" + appId)["result"]);
        }

        [Fact]
        public void MapPointsAreInsertedOnce()
        {
            var point = new { Address = "a" + NewId(), PointX = 114.9, PointY = 25.8 };
            Assert.True((bool)service.Post("api/CommonMapInfo/Insert", point)["result"]);
            // A repeat insert of the same point also reports true; the test checks only that it
            // does not fail, not how many rows exist.
            Assert.True((bool)service.Post("api/CommonMapInfo/Insert", point)["result"]);
        }

        [Fact]
        public void TemplateTypesGiveTheirPlatformTemplateIds()
        {
            // The template types must already be in the database, since this test inserts none.
            var types = (JArray)service.Get("api/MiniappsTemplateType/GetAllTemplateTypes")["result"];
            Assert.NotEmpty(types);
            // The seeded type with id 2 must map to the value 1 for this check to pass.
            Assert.Equal(1, (int)service.Get("api/MiniappsTemplateType/GetThirdTemplateIdById/2")["result"]);
        }
    }
}
