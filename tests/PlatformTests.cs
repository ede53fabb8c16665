/*
 * Calls the library's static platform classes the way a caller would, against the data service and
 * the platform service at PlatformUrl. Most tests start from ComponentToken or AuthorizeApp, which
 * replay the flow: ticket push, component token, pre-auth code, authorization code, authorizer
 * appid and access token. BoundTemplate then adds a user template bound to that app. Each step's
 * result is asserted as it goes, so a failing setup stops the test at the broken step. State is
 * shared through the data service and the static configuration, and it relies on the collection
 * running these tests one at a time.
 */
using DormeVik;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using Xunit;
using WebsiteLogin = QuareVan.WebSite.Login;

namespace Tests
{
    /// <summary>
    /// Jobs 16–23: the library's public calls, as a caller makes them, against the data service and
    /// the platform stand-in.
    /// </summary>
    [Collection("service")]
    public class PlatformTests
    {
        private readonly Service service;
        /// <summary>
        /// One client for the whole class, used to drive the platform service's stub/ paths
        /// directly.
        /// </summary>
        private static readonly HttpClient stub = new HttpClient { BaseAddress = new Uri(Service.PlatformUrl) };

        public PlatformTests(Service service)
        {
            this.service = service;
            // Start runs for its side effects only. The container it returns is disposed at once,
            // since these tests call static classes and resolve nothing.
            Example.Program.Start().Dispose();
        }

        /// <summary>
        /// Blocks on the request and parses the reply body as a JSON object.
        /// </summary>
        private static JObject Stub(string path) => JObject.Parse(stub.GetStringAsync(path).Result);

        /// <summary>The platform pushes a ticket; the component token got with it is stored.</summary>
        private static string ComponentToken()
        {
            // The pushed ticket XML comes from the platform service. GetTicket gives null for
            // empty input, which the first test checks.
            string ticket = ObreRia.Component_Verify_Ticket.GetTicket(stub.GetStringAsync("stub/ticket_push").Result);
            Assert.StartsWith("ticket@@@", ticket);
            // The component token has to be stored here first; without a stored token, the calls
            // in WithoutAStoredComponentTokenTheCallsGive60001 answer 60001.
            Assert.True(ObreRia.Component_Access_Token.Insert(ticket));
            return ObreRia.Component_Access_Token.Get();
        }

        /// <summary>A mini app authorized by a code from the stand-in; gives its appid and access token.</summary>
        private static (string appId, string token) AuthorizeApp()
        {
            ComponentToken();
            var preAuthCode = ObreRia.Pre_Auth_Code.Get();
            Assert.Equal(0, preAuthCode.Code);
            // The pre-auth code is traded for an authorization code on the platform service, and
            // Authorizer.Insert turns that into the app's appid.
            string code = (string)Stub("stub/authorize?pre_auth_code=" + preAuthCode.Result)["auth_code"];
            var appId = ObreRia.Authorizer.Insert(code);
            Assert.Equal(0, appId.Code);
            // Reads the authorizer access token stored for the appid that Insert returned.
            return (appId.Result, ObreRia.Authorizer.Query_Access_Token(appId.Result).Result);
        }

        [Fact]
        public void TheTicketPushGivesAStoredComponentToken()
        {
            string token = ComponentToken();
            Assert.False(string.IsNullOrEmpty(token));
            // The token Get returned must equal the one the data service stores.
            Assert.Equal(token, (string)service.Get("api/Component_Access_Token/GetToken")["result"]);
            Assert.Null(ObreRia.Component_Verify_Ticket.GetTicket(""));
        }

        [Fact]
        public void WithoutAStoredComponentTokenTheCallsGive60001()
        {
            // Starts the second data service on its own database, at most once per fixture.
            service.StartEmptyDataService();
            var configuration = AppConfigurtaionServices.Configuration;
            // Later configuration sources override earlier ones, so the in-memory value replaces
            // Appsettings:dataBasePath and the library talks to the empty data service.
            AppConfigurtaionServices.Configuration = new ConfigurationBuilder().AddConfiguration(configuration)
                .AddInMemoryCollection(new Dictionary<string, string> { ["Appsettings:dataBasePath"] = Service.EmptyDataUrl }).Build();
            try
            {
                Assert.Equal(60001, ObreRia.Pre_Auth_Code.Get().Code);
                Assert.Equal(60001, ObreRia.Authorizer.Insert("any").Code);
            }
            finally
            {
                // Restores the shared static configuration even when an assertion fails, so the
                // other tests in the collection go back to the main data service.
                AppConfigurtaionServices.Configuration = configuration;
            }
        }

        /// <summary>Reads a platform reply as the library's calls without an error table do.</summary>
        private class PlatformReply : QuareVan.MiniApps.MiniAppBase
        {
            /// <summary>
            /// A derived class, so the MiniAppBase helper can be called with a function that
            /// returns a fixed JSON reply instead of a live request.
            /// </summary>
            public static IxsaRo.WXCommunicationReturnModel<IxsaRo.Pre_Auth_Code.Pre_Auth_CodeModel> Read(string json) => WXCommunicationReturn<IxsaRo.Pre_Auth_Code.Pre_Auth_CodeModel>(() => json);
        }

        [Fact]
        public void AMiniAppIsAuthorizedItsTokenRefreshedWhenDueAndItsInfoStored()
        {
            var (appId, token) = AuthorizeApp();
            Assert.False(string.IsNullOrEmpty(token));
            // An authorization code the platform doesn't know gives 60002.
            Assert.Equal(60002, ObreRia.Authorizer.Insert("queryauthcode@@@unknown").Code);
            // A reply with errcode 0 has its fields read into Result.
            Assert.Equal("code", PlatformReply.Read("{\"errcode\":0,\"errmsg\":\"ok\",\"pre_auth_code\":\"code\",\"expires_in\":600}").Result.pre_auth_code);

            // Due: the stored token is over time, so the next read refreshes it on the platform.
            string refresh = (string)service.Get("api/Authorizer/Get_Refresh_Token/" + appId)["result"]["authorizer_refresh_token"];
            // Rewrites the stored row with its own token and refresh token, but with OverTime one
            // second in the past, so the next Query_Access_Token treats the token as due.
            service.Put("api/Authorizer/Authorizer_Access_TokenUpdate", new { authorizer_appid = appId, authorizer_access_token = token, authorizer_refresh_token = refresh, OverTime = DateTime.Now.AddSeconds(-1) });
            string renewed = ObreRia.Authorizer.Query_Access_Token(appId).Result;
            Assert.NotEqual(token, renewed);
            Assert.Equal(0, ObreRia.MiniAppsBaseInfo.GetWxaSearchStatus(renewed).Result.errcode);
            // Once renewed, the old token is refused by the platform with 40001 and the new one
            // answers 0.
            Assert.Equal(40001, ObreRia.MiniAppsBaseInfo.GetWxaSearchStatus(token).ReturnErrorMsgModel.errcode);

            // Now the token is expired and the refresh token is wrong, so UpdateToken gives 60003.
            service.Put("api/Authorizer/Authorizer_Access_TokenUpdate", new { authorizer_appid = appId, authorizer_access_token = renewed, authorizer_refresh_token = "wrong", OverTime = DateTime.Now.AddSeconds(-1) });
            Assert.Equal(60003, ObreRia.Authorizer.UpdateToken(appId).Code);

            var info = ObreRia.AuthorizerMiniApps.GetAuthorizerInfo(appId);
            Assert.Equal("小程序", info.Result.authorizer_info.nick_name);
            Assert.Equal("工具", info.Result.authorizer_info.miniprograminfo.categories[0].first);
            // An appid the platform has not authorized gives 61003.
            Assert.Equal(61003, ObreRia.AuthorizerMiniApps.GetAuthorizerInfo("wxunknown").Code);
            Assert.True(ObreRia.AuthorizerMiniApps.InsertAuthorizerInfo(appId).Result);
            Assert.True((bool)service.Get("api/AuthorizationMinisappsInfo/IsExistByAppId/" + appId)["result"]);
        }

        [Fact]
        public void ServerAndWebviewDomainsAreSetAddedAndDeleted()
        {
            var (appId, token) = AuthorizeApp();
            // The first Set adds the two request domains. Every later Set finds nothing new, so
            // each of the next two calls gets 85017 and the message asserted below.
            var set = ObreRia.AuthorizerServers.Set(token, appId).Result;
            Assert.Equal(appId, set.appId);
            Assert.Equal(2, set.requestdomain.Count);
            Assert.Equal(85017, ObreRia.AuthorizerServers.Set(token, appId).ReturnErrorMsgModel.errcode);
            Assert.Equal("没有新增域名，请确认小程序已经添加了域名或该域名是否没有在第三方平台添加", ObreRia.AuthorizerServers.Set(token, appId).ReturnErrorMsgModel.errmsg);
            var deleted = ObreRia.AuthorizerServers.Delete(token, appId).Result;
            // Delete leaves fewer than two request domains, and Add brings back both.
            Assert.True(deleted.requestdomain.Count < 2);
            Assert.Equal(2, ObreRia.AuthorizerServers.Add(token, appId).Result.requestdomain.Count);

            var webview = new List<string> { "https://w.miniapp.example" };
            Assert.Equal(webview, QuareVan.MiniApps.AuthorizerServers.AddWebview(token, appId, webview).Result.webviewdomain);
            // Adding the same webview domain twice gives 89019.
            Assert.Equal(89019, QuareVan.MiniApps.AuthorizerServers.AddWebview(token, appId, webview).ReturnErrorMsgModel.errcode);
            Assert.Equal(webview, QuareVan.MiniApps.AuthorizerServers.GetWebview(token, appId).Result.webviewdomain);
            // SetWebview replaces the list with the two domains given, and DeleteWebview then
            // leaves only the other one.
            Assert.Equal(2, QuareVan.MiniApps.AuthorizerServers.SetWebview(token, appId, new List<string> { "https://a.example", "https://b.example" }).Result.webviewdomain.Count);
            Assert.Single(QuareVan.MiniApps.AuthorizerServers.DeleteWebview(token, appId, new List<string> { "https://a.example" }).Result.webviewdomain);
            Assert.Equal(2, QuareVan.MiniApps.AuthorizerServers.GetServers(token, appId).Result.uploaddomain.Count);
        }

        /// <summary>A template of the login bound to an authorized app stored in the data service.</summary>
        private (string appId, string token, string tempId) BoundTemplate()
        {
            // The app's info row is stored before BindingApps is called.
            // TemplatesAreBoundToAuthorizedApps shows that binding an appid with no such row
            // ("wxnotauthorized") gives 600010.
            var (appId, token) = AuthorizeApp();
            var (_, _, openId) = DataServiceTests.NewUser(service);
            string tempId = TemplateTests.NewTemplate(service, openId);
            Assert.True(new DalreZa.BrilaVik_AuthorizerMiniApps_Opera().Insert(ObreRia.AuthorizerMiniApps.GetAuthorizerInfo(appId).Result));
            Assert.True(ObreRia.MinisappsTemplate.BindingApps(tempId, appId).Result);
            return (appId, token, tempId);
        }

        [Fact]
        public void TemplatesAreBoundToAuthorizedApps()
        {
            var (appId, _, tempId) = BoundTemplate();
            Assert.True(ObreRia.MinisappsTemplate.TempIsBindingApps(tempId).Result);
            Assert.True(ObreRia.MinisappsTemplate.AppIdIsBinding(appId));
            Assert.Equal(appId, ObreRia.MinisappsTemplate.GetBindingAppid(tempId).Result);
            // A bound template still reads platform template id 0.
            Assert.Equal(0, ObreRia.MinisappsTemplate.GetMinisappThirdIdByTempId(tempId).Result);
            Assert.Equal(600010, ObreRia.MinisappsTemplate.BindingApps(tempId, "wxnotauthorized").Code);
            // After unbinding, AppIdIsBinding reads false for the app.
            Assert.True(ObreRia.MinisappsTemplate.AppIdUnBinding(appId).Result);
            Assert.False(ObreRia.MinisappsTemplate.AppIdIsBinding(appId));
        }

        [Fact]
        public void CodeIsUploadedReviewedAndReleased()
        {
            var (_, token, tempId) = BoundTemplate();
            // Before any code is uploaded, reading the page list gives 86001.
            Assert.Equal(86001, QuareVan.MiniApps.CodeManager.GetMinisAppsPage(token).ReturnErrorMsgModel.errcode);
            Assert.Equal("{\"extEnable\":true,\"extAppid\":\"\",\"directCommit\":false,\"ext\":{\"name\":\"test\"}}", ObreRia.TempExtModules.TempExtGet.GetExtString(ObreRia.TempExtModules.ExtType.Test));
            Assert.True(ObreRia.CodeManager.UploadMinisAppsCode(token, tempId).Result);
            Assert.False(string.IsNullOrEmpty(ObreRia.CodeManager.GetMinisAppsExperiencerQrCode(token).Result));
            var category = ObreRia.CodeManager.GetMinisAppsCategory(token).Result.category_list[0];
            var page = QuareVan.MiniApps.CodeManager.GetMinisAppsPage(token).Result.page_list[0];
            Assert.Equal("pages/index/index", page);
            // A release before any audit has passed gives 85019.
            Assert.Equal(85019, ObreRia.CodeManager.MinisAppsRelease(token).Code);

            var items = new IxsaRo.CodeManager.MinisAppsSubmitModel();
            items.item_list.Add(new IxsaRo.CodeManager.MinisAppsSubmitItemModel { address = page, tag = "单页", title = "首页", first_class = category.first_class, second_class = category.second_class, first_id = category.first_id, second_id = category.second_id });
            // A fresh submission reads status 2. After undoing it, the latest audit reads status
            // 3.
            string auditId = ObreRia.CodeManager.MinisAppsSubmit(token, items).Result.auditid;
            Assert.Equal(2, ObreRia.CodeManager.MinisAppsGetAuditStatus(token, auditId).Result.status);
            Assert.True(ObreRia.CodeManager.MinisAppsUndoCodeAudit(token).Result);
            Assert.Equal(3, ObreRia.CodeManager.MinisAppsGetLatestAuditStatus(token, null).Result.status);

            auditId = ObreRia.CodeManager.MinisAppsSubmit(token, items).Result.auditid;
            // Submitting again straight after a submission gives 85009.
            Assert.Equal(85009, ObreRia.CodeManager.MinisAppsSubmit(token, items).Code);
            // Waits just over a second. After the wait the audit reads status 0, and only then
            // does the release go through.
            Thread.Sleep(1100);
            Assert.Equal(0, ObreRia.CodeManager.MinisAppsGetAuditStatus(token, auditId).Result.status);
            Assert.True(ObreRia.CodeManager.MinisAppsRelease(token).Result);
            Assert.True(ObreRia.CodeManager.MinisAppsChangeVisitstatus(token, "close").Result);
            // Closing visits a second time gives 85021, and reverting the release here gives
            // 87012.
            Assert.Equal(85021, ObreRia.CodeManager.MinisAppsChangeVisitstatus(token, "close").Code);
            Assert.Equal(87012, ObreRia.CodeManager.MinisAppsRevertCodeRelease(token).Code);
            var support = ObreRia.CodeManager.GetWeappSupportVersion(token).Result;
            Assert.Equal("1.9.90", support.now_version);
            Assert.Equal(3, support.uv_info.items.Count);
            Assert.Equal(0, QuareVan.MiniApps.CodeManager.MinisAppsGrayRelease(token, 10).errcode);
            Assert.Equal(10, QuareVan.MiniApps.CodeManager.MinisAppsGetGrayReleasePlan(token).Result.gray_release_plan.gray_percentage);
            // While a 10% gray release is in place, asking for 5% gives 85082. Reverting clears
            // it.
            Assert.Equal(85082, QuareVan.MiniApps.CodeManager.MinisAppsGrayRelease(token, 5).errcode);
            Assert.Equal(0, QuareVan.MiniApps.CodeManager.MinisAppsRevertGrayRelease(token).errcode);
        }

        [Fact]
        public void TestersAndSearchStatusAreKeptPerApp()
        {
            var (_, token) = AuthorizeApp();
            Assert.True(ObreRia.MemberManager.AddMinisAppExperiencer(token, "tester1").Result);
            var again = ObreRia.MemberManager.AddMinisAppExperiencer(token, "tester1");
            // Adding the same tester twice gives 85004, with the message asserted verbatim.
            Assert.Equal(85004, again.Code);
            Assert.Equal("微信号已经绑定", again.Msg);
            Assert.Single(ObreRia.MemberManager.GetMinisAppExperiencer(token).Result.members);
            Assert.True(ObreRia.MemberManager.DeleteMinisAppExperiencer(token, "tester1").Result);
            Assert.Empty(ObreRia.MemberManager.GetMinisAppExperiencer(token).Result.members);

            // Search status accepts only 0 or 1. A value of 5 is refused with the message asserted
            // below.
            Assert.Equal(0, ObreRia.MiniAppsBaseInfo.ChangeWxaSearchStatus(token, 1).errcode);
            Assert.Equal(1, ObreRia.MiniAppsBaseInfo.GetWxaSearchStatus(token).Result.status);
            Assert.Equal("非法的status值，只能填0或者1", ObreRia.MiniAppsBaseInfo.ChangeWxaSearchStatus(token, 5).errmsg);
        }

        [Fact]
        public void WebsiteLoginWritesTheUserAndRenewsItsToken()
        {
            // The platform service makes a user with these details and returns both its login code
            // and its openid.
            var user = Stub("stub/sns_code?nickname=ann&country=CN&province=jiangxi&city=ruijin");
            string openId = ObreRia.WebSiteLogin.Login((string)user["code"]).Result;
            Assert.Equal((string)user["openid"], openId);
            // A code the platform doesn't know gives 40000.
            Assert.Equal(40000, ObreRia.WebSiteLogin.Login("unknown").Code);
            Assert.Equal("ann", (string)service.Get("api/UserOpenInfo/GetOpenInfo/" + openId)["result"]["nickname"]);
            // The login row made for a website user has a name starting with "BrilaVik_", and the
            // user's country, province and city are stored as well.
            Assert.StartsWith("BrilaVik_", (string)service.Get("api/Login/GetAccountByOpenId/" + openId)["result"]["login"]);
            Assert.True((bool)service.Get("api/CommonCity/IsExistByCountryEnShort/CN/jiangxi/ruijin")["result"]);
            Assert.Equal("https://head.example/" + openId + "/", (string)service.Get("api/UserOpenInfo/GetOpenInfo/" + openId)["result"]["headimgurl"]);

            // The same user signs in again with a new code: its token is renewed, no row is added.
            string[] tables = { "BrilaVik_UserOpenInfoTable", "BrilaVik_UnionIdTable", "BrilaVik_LoginTable", "BrilaVik_UserOpenTokenTable" };
            // Counts rows straight from the database, because a second login must add no row to
            // any of these four tables.
            var rows = Service.Rows(tables);
            string token = (string)service.Get("api/UserOpenToken/GetAccessTokenModel/" + openId)["result"]["access_token"];
            // A new code for the same openid renews only the stored access token.
            Assert.Equal(openId, ObreRia.WebSiteLogin.Login((string)Stub("stub/sns_code?openid=" + openId)["code"]).Result);
            Assert.Equal(rows, Service.Rows(tables));
            Assert.NotEqual(token, (string)service.Get("api/UserOpenToken/GetAccessTokenModel/" + openId)["result"]["access_token"]);

            Assert.True(ObreRia.WebSiteLogin.LoginByOpenId(openId).Result);
            // An openId with no stored user gives 90004.
            Assert.Equal(90004, ObreRia.WebSiteLogin.LoginByOpenId("unknown").Code);
            // An access token over time is refreshed on the platform and stored.
            service.Put("api/UserOpenToken/UpdateAccessToken", new { OpenId = openId, Access_token = "old", Access_TokenOverTime = DateTime.Now.AddSeconds(-1) });
            Assert.True(ObreRia.WebSiteLogin.LoginByOpenId(openId).Result);
            Assert.NotEqual("old", (string)service.Get("api/UserOpenToken/GetAccessTokenModel/" + openId)["result"]["access_token"]);
            Assert.Null(WebsiteLogin.RefreshToken("unknown"));
        }

        [Fact]
        public void PluginsTemplatesSettingsAndOpenAccountsWork()
        {
            var (appId, token) = AuthorizeApp();
            string component = ComponentToken();
            // Applying for the same plugin twice is refused with the message asserted below.
            // Unbinding a plugin that is already gone gives 89244.
            Assert.Equal(0, QuareVan.MiniApps.MiniAppsPluginManager.ApplyPlugin(token, "wxplugin000000001").errcode);
            Assert.Equal("已经添加该插件", QuareVan.MiniApps.MiniAppsPluginManager.ApplyPlugin(token, "wxplugin000000001").errmsg);
            Assert.Equal("wxplugin000000001", QuareVan.MiniApps.MiniAppsPluginManager.PluginList(token).Result.plugin_list.Single().appid);
            Assert.Equal(0, QuareVan.MiniApps.MiniAppsPluginManager.UnBindPlugin(token, "wxplugin000000001").errcode);
            Assert.Equal(89244, QuareVan.MiniApps.MiniAppsPluginManager.UnBindPlugin(token, "wxplugin000000001").errcode);

            var drafts = QuareVan.MiniApps.MiniAppsTemplateManager.GetTemplateDraftList(component).Result.template_list;
            // The draft's create_time in the platform service's data.json is in Unix seconds. The
            // library's CreateTime must equal it as a local DateTime.
            long created = (long)JObject.Parse(System.IO.File.ReadAllText(System.IO.Path.Combine(Service.Root, "stubs/Platform/data.json")))["drafts"][1]["create_time"];
            Assert.Equal(DateTimeOffset.FromUnixTimeSeconds(created).LocalDateTime, drafts[1].CreateTime);
            // The count taken before the add must come back once the added template is deleted. A
            // second delete finds nothing.
            int before = QuareVan.MiniApps.MiniAppsTemplateManager.GetTemplateList(component).Result.template_list.Count;
            Assert.Equal(0, QuareVan.MiniApps.MiniAppsTemplateManager.AddToTemplate(component, drafts[1].draft_id).errcode);
            var added = QuareVan.MiniApps.MiniAppsTemplateManager.GetTemplateList(component).Result.template_list.Last();
            Assert.Equal(drafts[1].user_desc, added.user_desc);
            Assert.Equal(0, QuareVan.MiniApps.MiniAppsTemplateManager.DeleteTemplate(component, added.template_id).errcode);
            Assert.Equal("找不到模版", QuareVan.MiniApps.MiniAppsTemplateManager.DeleteTemplate(component, added.template_id).errmsg);
            Assert.Equal(before, QuareVan.MiniApps.MiniAppsTemplateManager.GetTemplateList(component).Result.template_list.Count);
            // An unknown component token gives 40001.
            Assert.Equal(40001, QuareVan.MiniApps.MiniAppsTemplateManager.GetTemplateList("unknown").ReturnErrorMsgModel.errcode);

            Assert.Contains("AT0002", QuareVan.MiniApps.MiniAppsTemplateSetting.GetTemplateNameList(token, 0, 5));
            Assert.Contains("购买时间", QuareVan.MiniApps.MiniAppsTemplateSetting.GetTemplateInfo(token, "AT0002"));
            // Asking for template AT0002 with keyword ids [1,3] returns a template_id, and the
            // template-id overload of GetTemplateList then accepts that id.
            string subscription = (string)JObject.Parse(QuareVan.MiniApps.MiniAppsTemplateSetting.GetTemplateInfo(token, "AT0002", "[1,3]"))["template_id"];
            Assert.Contains("订单号", QuareVan.MiniApps.MiniAppsTemplateSetting.GetTemplateList(token, 0, 5));
            Assert.Equal(0, (int)JObject.Parse(QuareVan.MiniApps.MiniAppsTemplateSetting.GetTemplateList(token, subscription))["errcode"]);

            // The open account created for the app can be read back by its open_appid, then
            // unbound and bound again.
            string openAppId = (string)JObject.Parse(QuareVan.MiniApps.WxOpenManager.CreateOpen(token, appId))["open_appid"];
            Assert.Equal(openAppId, (string)JObject.Parse(QuareVan.MiniApps.WxOpenManager.GetOpen(token, appId, openAppId))["open_appid"]);
            Assert.Equal(0, (int)JObject.Parse(QuareVan.MiniApps.WxOpenManager.UnBindOpen(token, appId, openAppId))["errcode"]);
            Assert.Equal(0, (int)JObject.Parse(QuareVan.MiniApps.WxOpenManager.BindOpen(token, appId, openAppId))["errcode"]);

            Assert.Equal(0, QuareVan.MiniApps.CodeManager.SetWeappSupportVersion(token, "2.0.0").errcode);
            Assert.Equal("版本输入错误", QuareVan.MiniApps.CodeManager.SetWeappSupportVersion(token, "9").errmsg);
            // One jump rule is added, so the list holds exactly one. Publishing it gives 85074,
            // and it is deleted afterwards.
            Assert.Equal(0, QuareVan.MiniApps.CodeManager.QrCodeJumpAdd(token, "https://q.example/a", 1, "pages/index/index", 0, new List<string> { "https://q.example/a/1" }, false).errcode);
            Assert.Equal(1, QuareVan.MiniApps.CodeManager.QrCodeJumpGet(token).Result.list_size);
            Assert.EndsWith(".txt", QuareVan.MiniApps.CodeManager.QrCodeJumpDownload(token).Result.file_name);
            Assert.Equal(85074, QuareVan.MiniApps.CodeManager.QrCodeJumpPublish(token, "https://q.example/a").errcode);
            Assert.Equal(0, QuareVan.MiniApps.CodeManager.QrCodeJumpDelete(token, "https://q.example/a").errcode);
            // This app has no release, so a gray release gives 85079 and the plan reads status 0.
            Assert.Equal(85079, QuareVan.MiniApps.CodeManager.MinisAppsGrayRelease(token, 10).errcode);
            Assert.Equal(0, QuareVan.MiniApps.CodeManager.MinisAppsGetGrayReleasePlan(token).Result.gray_release_plan.status);
        }
    }
}
