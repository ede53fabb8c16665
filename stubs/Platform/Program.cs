// Stand-in for the mini-program open platform's servers, which can't be had here: a small web app
// on the loopback URL of its "Urls" setting that answers the endpoints 008_QuareVanMiniApps calls,
// in the platform's documented format (errcode 0 with fields, a non-zero errcode otherwise). Every
// answer is computed from the request and this process's own memory; data.json gives the starting
// templates, drafts, categories, plugins, library and versions. Three routes under stub/ play the
// parts that happen outside the API: the ticket push, a user authorizing a mini app, and a user
// signing in to the website.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

var app = WebApplication.CreateBuilder(args).Build();
var settings = app.Configuration.GetSection("Platform");
var platform = new Platform(settings, JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json"))));
app.MapMethods("/{**path}", new[] { "GET", "POST" }, async (HttpContext context, string path) =>
{
    string text = await new StreamReader(context.Request.Body).ReadToEndAsync();
    var body = (string.IsNullOrWhiteSpace(text) ? null : JsonNode.Parse(text)) as JsonObject ?? new JsonObject();
    object reply;
    lock (platform) reply = platform.Handle(path, context.Request.Query, body);
    return reply is byte[] bytes ? Results.Bytes(bytes, "image/bmp")
        : reply is string xml ? Results.Text(xml, "text/xml") : Results.Json(reply);
});
app.Run();

class App
{
    public string AppId, AccessToken, RefreshToken, NickName;
    public Dictionary<string, List<string>> Domains = new[] { "requestdomain", "wsrequestdomain", "uploaddomain", "downloaddomain", "webviewdomain" }.ToDictionary(k => k, k => new List<string>());
    public JsonObject Commit;
    public List<(int id, int status, string reason, DateTime done)> Audits = new List<(int, int, string, DateTime)>();
    public List<string> Releases = new List<string>();
    public string VisitStatus = "open", SupportVersion;
    public int GrayStatus, GrayPercentage, SearchStatus;
    public long GrayTime;
    public HashSet<string> Testers = new HashSet<string>(), Plugins = new HashSet<string>();
    public Dictionary<string, JsonObject> Rules = new Dictionary<string, JsonObject>();
    public Dictionary<string, JsonObject> Subscriptions = new Dictionary<string, JsonObject>();
}

class User { public string OpenId, UnionId, NickName, Country, Province, City, AccessToken, RefreshToken; public int Sex; }

class Platform
{
    readonly IConfiguration settings;
    readonly JsonNode data;
    readonly HashSet<string> tickets = new HashSet<string>(), componentTokens = new HashSet<string>(), preAuthCodes = new HashSet<string>();
    readonly Dictionary<string, App> apps = new Dictionary<string, App>(), authCodes = new Dictionary<string, App>();
    readonly Dictionary<string, User> userCodes = new Dictionary<string, User>();
    readonly List<User> users = new List<User>();
    readonly List<JsonObject> templates;
    readonly Dictionary<string, string> openAccounts = new Dictionary<string, string>();
    readonly HashSet<string> opens = new HashSet<string>();
    int nextTemplateId, nextAuditId = 400000000, nextSubscription = 1;

    public Platform(IConfiguration settings, JsonNode data)
    {
        this.settings = settings;
        this.data = data;
        templates = data["templates"].AsArray().Select(t => t.DeepClone().AsObject()).ToList();
        nextTemplateId = templates.Max(t => (int)t["template_id"]) + 1;
    }

    static string NewId(int length = 32) => Guid.NewGuid().ToString("N").Substring(0, length);
    static object Ok(object fields = null)
    {
        var reply = fields == null ? new JsonObject() : JsonNode.Parse(System.Text.Json.JsonSerializer.Serialize(fields)).AsObject();
        reply["errcode"] = 0;
        reply["errmsg"] = "ok";
        return reply;
    }
    static object Error(int code, string message) => new { errcode = code, errmsg = message };
    /// <summary>A number sent as a JSON number or as text.</summary>
    static int? Int(JsonNode node) => int.TryParse(node?.ToString(), out int value) ? value : null;
    static JsonArray Strings(IEnumerable<string> items) => new JsonArray(items.Select(i => (JsonNode)i).ToArray());

    public object Handle(string path, IQueryCollection query, JsonObject body)
    {
        string token = query["component_access_token"].FirstOrDefault() ?? query["access_token"].FirstOrDefault();
        if (path.StartsWith("stub/")) return Stub(path, query);
        if (path.StartsWith("sns/")) return Website(path, query);
        if (path == "cgi-bin/component/api_component_token")
        {
            if ((string)body["component_appid"] != settings["component_appid"] || (string)body["component_appsecret"] != settings["component_appsecret"])
                return Error(40013, "invalid appid or appsecret");
            if (!tickets.Contains((string)body["component_verify_ticket"] ?? ""))
                return Error(61006, "component ticket is invalid");
            string issued = NewId();
            componentTokens.Add(issued);
            // This token is reported as lasting 7200 seconds but, unlike the real platform's,
            // never expires here; it stays valid until the process ends.
            return new { component_access_token = issued, expires_in = 7200 };
        }
        if (path.StartsWith("cgi-bin/component/") || path.StartsWith("wxa/") && path.Contains("template"))
        {
            if (!componentTokens.Contains(token ?? "")) return Error(40001, "invalid credential, access_token is invalid or not latest");
            return Component(path, body);
        }
        var app = apps.Values.FirstOrDefault(a => a.AccessToken == token);
        if (path.StartsWith("cgi-bin/open/") && app == null && componentTokens.Contains(token ?? ""))
            app = apps.GetValueOrDefault((string)body["appid"] ?? "");
        if (app == null) return Error(40001, "invalid credential, access_token is invalid or not latest");
        return Authorizer(path, app, body);
    }

    object Stub(string path, IQueryCollection query)
    {
        switch (path)
        {
            case "stub/ticket_push":
                string ticket = "ticket@@@" + NewId();
                tickets.Add(ticket);
                string message = "<xml><AppId>" + settings["component_appid"] + "</AppId><CreateTime>" + DateTimeOffset.Now.ToUnixTimeSeconds()
                    + "</CreateTime><InfoType>component_verify_ticket</InfoType><ComponentVerifyTicket>" + ticket + "</ComponentVerifyTicket></xml>";
                // The real platform pushes this ticket to the third party's callback URL, with
                // timestamp, nonce and msg_signature in the query; here the caller fetches it from
                // this route, and no signature is sent.
                return "<xml><AppId>" + settings["component_appid"] + "</AppId><Encrypt>" + Encrypt(message) + "</Encrypt></xml>";
            case "stub/authorize":
                if (!preAuthCodes.Remove(query["pre_auth_code"].FirstOrDefault() ?? "")) return Error(61011, "invalid pre_auth_code");
                var app = new App { AppId = "wx" + NewId(16), AccessToken = NewId(), RefreshToken = "refreshtoken@@@" + NewId(), NickName = query["nick_name"].FirstOrDefault() ?? "小程序" };
                apps[app.AppId] = app;
                string code = "queryauthcode@@@" + NewId();
                authCodes[code] = app;
                return new { auth_code = code, authorizer_appid = app.AppId };
            case "stub/sns_code":
                var user = users.FirstOrDefault(u => u.OpenId == query["openid"].FirstOrDefault());
                if (user == null) users.Add(user = new User
                {
                    OpenId = "o" + NewId(27), UnionId = "u" + NewId(27), NickName = query["nickname"].FirstOrDefault() ?? "user",
                    Country = query["country"].FirstOrDefault() ?? "CN", Province = query["province"].FirstOrDefault() ?? "jiangxi",
                    City = query["city"].FirstOrDefault() ?? "ganzhou", Sex = 1
                });
                string snsCode = NewId();
                userCodes[snsCode] = user;
                return new { code = snsCode, openid = user.OpenId };
        }
        return Error(404, "not found");
    }

    /// <summary>The platform's message encryption: AES-256-CBC over random(16) + length + message + appid, PKCS#7 to 32.</summary>
    string Encrypt(string message)
    {
        byte[] key = Convert.FromBase64String(settings["sEncodingAESKey"] + "=");
        byte[] text = Encoding.UTF8.GetBytes(message), id = Encoding.UTF8.GetBytes(settings["component_appid"]);
        byte[] plain = RandomNumberGenerator.GetBytes(16).Concat(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(text.Length))).Concat(text).Concat(id).ToArray();
        int pad = 32 - plain.Length % 32;
        plain = plain.Concat(Enumerable.Repeat((byte)pad, pad)).ToArray();
        using var aes = Aes.Create();
        aes.Key = key;
        return Convert.ToBase64String(aes.EncryptCbc(plain, key.AsSpan(0, 16), PaddingMode.None));
    }

    /// <summary>
    /// Every authorization here reports this same fixed list of function scopes, whereas the real
    /// platform reports the ones the account's administrator granted.
    /// </summary>
    static JsonArray FuncInfo() => new JsonArray(new[] { 17, 18, 19, 25 }.Select(id => (JsonNode)new JsonObject { ["funcscope_category"] = new JsonObject { ["id"] = id } }).ToArray());

    object Component(string path, JsonObject body)
    {
        App app = apps.GetValueOrDefault((string)body["authorizer_appid"] ?? "");
        switch (path)
        {
            case "cgi-bin/component/api_create_preauthcode":
                string code = "preauthcode@@@" + NewId();
                preAuthCodes.Add(code);
                // Unlike the real platform's, this code never expires; it only leaves the set when
                // stub/authorize uses it.
                return new { pre_auth_code = code, expires_in = 1800 };
            case "cgi-bin/component/api_query_auth":
                if (!authCodes.Remove((string)body["authorization_code"] ?? "", out app)) return Error(61010, "invalid authorization_code");
                return new JsonObject
                {
                    ["authorization_info"] = new JsonObject
                    {
                        ["authorizer_appid"] = app.AppId, ["authorizer_access_token"] = app.AccessToken, ["expires_in"] = 7200,
                        ["authorizer_refresh_token"] = app.RefreshToken, ["func_info"] = FuncInfo()
                    }
                };
            case "cgi-bin/component/api_authorizer_token":
                if (app == null || app.RefreshToken != (string)body["authorizer_refresh_token"]) return Error(61023, "refresh_token is invalid");
                app.AccessToken = NewId();
                return new { authorizer_access_token = app.AccessToken, expires_in = 7200, authorizer_refresh_token = app.RefreshToken };
            case "cgi-bin/component/api_get_authorizer_info":
                if (app == null) return Error(61003, "component is not authorized by this account");
                return new JsonObject
                {
                    ["authorizer_info"] = new JsonObject
                    {
                        ["nick_name"] = app.NickName, ["head_img"] = "http://head.example/" + app.AppId + ".png",
                        ["service_type_info"] = new JsonObject { ["id"] = 0 }, ["verify_type_info"] = new JsonObject { ["id"] = 0 },
                        ["user_name"] = "gh_" + app.AppId.Substring(2, 12), ["signature"] = app.NickName + "的小程序", ["principal_name"] = app.NickName + "公司",
                        ["business_info"] = new JsonObject { ["open_store"] = 0, ["open_scan"] = 0, ["open_pay"] = 0, ["open_card"] = 0, ["open_shake"] = 0 },
                        ["qrcode_url"] = "http://qrcode.example/" + app.AppId,
                        ["miniprograminfo"] = new JsonObject
                        {
                            ["network"] = new JsonObject
                            {
                                ["RequestDomain"] = Strings(app.Domains["requestdomain"]), ["WsRequestDomain"] = Strings(app.Domains["wsrequestdomain"]),
                                ["UploadDomain"] = Strings(app.Domains["uploaddomain"]), ["DownloadDomain"] = Strings(app.Domains["downloaddomain"])
                            },
                            ["categories"] = new JsonArray(data["categories"].AsArray().Select(c => (JsonNode)new JsonObject { ["first"] = (string)c["first_class"], ["second"] = (string)c["second_class"] }).ToArray()),
                            ["visit_status"] = 0
                        }
                    },
                    ["authorization_info"] = new JsonObject { ["authorizer_appid"] = app.AppId, ["authorizer_refresh_token"] = app.RefreshToken, ["func_info"] = FuncInfo() }
                };
            case "wxa/gettemplatedraftlist":
                return Ok(new { template_list = data["drafts"] });
            case "wxa/gettemplatelist":
                return Ok(new { template_list = templates });
            case "wxa/addtotemplate":
                var draft = data["drafts"].AsArray().FirstOrDefault(d => (int)d["draft_id"] == Int(body["draft_id"]));
                if (draft == null) return Error(85064, "template not found");
                var template = draft.DeepClone().AsObject();
                template.Remove("draft_id");
                template["template_id"] = nextTemplateId++;
                template["create_time"] = DateTimeOffset.Now.ToUnixTimeSeconds();
                templates.Add(template);
                return Ok();
            case "wxa/deletetemplate":
                return templates.RemoveAll(t => (int)t["template_id"] == Int(body["template_id"])) > 0 ? Ok() : Error(85064, "template not found");
        }
        return Error(404, "not found");
    }

    object Authorizer(string path, App app, JsonObject body)
    {
        string action = (string)body["action"];
        var latest = app.Audits.LastOrDefault();
        int latestStatus = latest.id == 0 ? -1 : latest.done > DateTime.Now ? 2 : latest.status;
        switch (path)
        {
            case "wxa/modify_domain":
            case "wxa/setwebviewdomain":
                var kinds = path == "wxa/modify_domain" ? new[] { "requestdomain", "wsrequestdomain", "uploaddomain", "downloaddomain" } : new[] { "webviewdomain" };
                if (action != "get")
                {
                    bool changed = false;
                    foreach (var kind in kinds)
                    {
                        var given = body[kind]?.AsArray().Select(d => (string)d).ToList() ?? new List<string>();
                        var before = app.Domains[kind].ToList();
                        if (action == "add") app.Domains[kind].AddRange(given.Except(before));
                        else if (action == "delete") app.Domains[kind].RemoveAll(given.Contains);
                        else if (action == "set") app.Domains[kind] = given.Distinct().ToList();
                        else return Error(44002, "invalid action");
                        changed |= !before.SequenceEqual(app.Domains[kind]);
                    }
                    if (!changed) return kinds.Length == 1 ? Error(89019, "webview domain not change") : Error(85017, "no domain to modify");
                }
                return Ok(kinds.ToDictionary(k => k, k => app.Domains[k]));
            case "wxa/commit":
                var template = templates.FirstOrDefault(t => (int)t["template_id"] == Int(body["template_id"]));
                if (template == null) return Error(85014, "template_id is invalid");
                try { JsonNode.Parse((string)body["ext_json"] ?? "{}"); } catch (Exception) { return Error(85048, "ext_json is invalid"); }
                app.Commit = body.DeepClone().AsObject();
                app.Commit["pages"] = template["pages"].DeepClone();
                return Ok();
            case "wxa/get_qrcode":
                if (app.Commit == null) return Error(86001, "no code committed");
                // The real platform answers with an image of a scannable QR code; this returns a
                // 24x24 bitmap of hash bits that no scanner reads, the same for a given appid and
                // user_version.
                return Bitmap(SHA256.HashData(Encoding.UTF8.GetBytes(app.AppId + app.Commit["user_version"])));
            case "wxa/get_category":
                return Ok(new { category_list = data["categories"] });
            case "wxa/get_page":
                if (app.Commit == null) return Error(86001, "no code committed");
                return Ok(new { page_list = app.Commit["pages"] });
            case "wxa/submit_audit":
                if (app.Commit == null) return Error(86001, "no code committed");
                var items = body["item_list"] as JsonArray;
                if (items == null || items.Count < 1 || items.Count > 5) return Error(85023, "item_list count must be 1 to 5");
                if (latestStatus == 2) return Error(85009, "an audit is in progress");
                if (items.Any(i => !app.Commit["pages"].AsArray().Any(p => (string)p == (string)i["address"]))) return Error(85007, "invalid page path");
                var categories = data["categories"].AsArray();
                bool known = items.All(i => categories.Any(c => (int)c["first_id"] == (int?)i["first_id"] && (int)c["second_id"] == (int?)i["second_id"]));
                // Real audits are reviews by the platform; here the result is fixed at submission.
                // It is passed (0) when every item's first and second category ids are in
                // data.json, else rejected (1), and is reported as in progress (2) until
                // AuditSeconds have passed.
                var audit = (nextAuditId++, known ? 0 : 1, known ? "" : "类目填写错误", DateTime.Now.AddSeconds(settings.GetValue<double>("AuditSeconds")));
                app.Audits.Add(audit);
                return Ok(new { auditid = audit.Item1 });
            case "wxa/get_auditstatus":
                var found = app.Audits.FirstOrDefault(a => a.id == Int(body["auditid"]));
                if (found.id == 0) return Error(85012, "invalid auditid");
                return Ok(new { auditid = found.id, status = found.done > DateTime.Now && found.status != 3 ? 2 : found.status, reason = found.reason });
            case "wxa/get_latest_auditstatus":
                if (latest.id == 0) return Error(86001, "no audit");
                return Ok(new { auditid = latest.id, status = latestStatus, reason = latest.reason });
            case "wxa/undocodeaudit":
                if (latestStatus != 2) return Error(87013, "no audit to undo");
                app.Audits[app.Audits.Count - 1] = (latest.id, 3, "撤回", DateTime.Now);
                return Ok();
            case "wxa/release":
                if (latestStatus == -1) return Error(85019, "no audit");
                if (latestStatus != 0) return Error(85020, "audit not passed");
                app.Releases.Add((string)app.Commit["user_version"]);
                app.GrayStatus = 0;
                return Ok();
            case "wxa/change_visitstatus":
                if (action != "open" && action != "close") return Error(85022, "invalid action");
                if (app.Releases.Count == 0 || app.VisitStatus == action) return Error(85021, "status not changeable");
                app.VisitStatus = action;
                return Ok();
            case "wxa/revertcoderelease":
                if (app.GrayStatus == 1) return Error(87011, "gray release in progress");
                if (app.Releases.Count < 2) return Error(87012, "no version to revert to");
                app.Releases.RemoveAt(app.Releases.Count - 1);
                return Ok();
            case "wxa/grayrelease":
                int percentage = Int(body["gray_percentage"]) ?? 0;
                if (app.Releases.Count == 0) return Error(85079, "no online version");
                if (latestStatus != 0) return Error(85080, "audit not passed");
                if (percentage < 1 || percentage > 100) return Error(85081, "invalid gray_percentage");
                if (app.GrayStatus == 1 && percentage <= app.GrayPercentage) return Error(85082, "gray_percentage must grow");
                (app.GrayStatus, app.GrayPercentage, app.GrayTime) = (1, percentage, DateTimeOffset.Now.ToUnixTimeSeconds());
                return Ok();
            case "wxa/revertgrayrelease":
                if (app.GrayStatus != 1) return Error(87014, "no gray release");
                app.GrayStatus = 2;
                return Ok();
            case "wxa/getgrayreleaseplan":
                return Ok(new { gray_release_plan = new { status = app.GrayStatus, create_timestamp = app.GrayTime, gray_percentage = app.GrayPercentage } });
            case "cgi-bin/wxopen/getweappsupportversion":
                var versions = data["versions"].AsArray().Select(v => (string)v).ToList();
                return Ok(new
                {
                    now_version = app.SupportVersion ?? versions[0],
                    uv_info = new { items = versions.Select(v => new { percentage = 100 / versions.Count, version = v }) }
                });
            case "cgi-bin/wxopen/setweappsupportversion":
                if (!data["versions"].AsArray().Any(v => (string)v == (string)body["version"])) return Error(85015, "invalid version");
                app.SupportVersion = (string)body["version"];
                return Ok();
            case "cgi-bin/wxopen/qrcodejumpadd":
                string prefix = (string)body["prefix"] ?? "";
                if (!Regex.IsMatch(prefix, "^https?://")) return Error(85066, "invalid prefix");
                if (app.Rules.ContainsKey(prefix) && (bool?)body["is_edit"] != true) return Error(85071, "prefix already added");
                var rule = body.DeepClone().AsObject();
                rule.Remove("is_edit");
                rule["state"] = 1;
                app.Rules[prefix] = rule;
                return Ok();
            case "cgi-bin/wxopen/qrcodejumpget":
                return Ok(new { rule_list = app.Rules.Values, qrcodejump_open = app.Rules.Count > 0 ? 1 : 0, list_size = app.Rules.Count, qrcodejump_pub_quota = 20 - app.Rules.Values.Count(r => (int)r["state"] == 2) });
            case "cgi-bin/wxopen/qrcodejumpdownload":
                string name = NewId(10) + ".txt";
                return Ok(new { file_name = name, file_content = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(app.AppId + name))).ToLowerInvariant() });
            case "cgi-bin/wxopen/qrcodejumpdelete":
                return app.Rules.Remove((string)body["prefix"] ?? "") ? Ok() : Error(85066, "invalid prefix");
            case "cgi-bin/wxopen/qrcodejumppublish":
                if (!app.Rules.TryGetValue((string)body["prefix"] ?? "", out var published)) return Error(85066, "invalid prefix");
                if (app.Releases.Count == 0) return Error(85074, "mini program not released");
                published["state"] = 2;
                return Ok();
            case "wxa/bind_tester":
                return app.Testers.Add((string)body["wechatid"] ?? "") ? Ok(new { userstr = UserStr(body) }) : Error(85004, "wechatid already bound");
            case "wxa/unbind_tester":
                return app.Testers.Remove((string)body["wechatid"] ?? "") ? Ok() : Error(85001, "wechatid not bound");
            case "wxa/memberauth":
                if (action != "get_experiencer") return Error(44002, "invalid action");
                return Ok(new { members = app.Testers.Select(t => new { userstr = UserStr(new JsonObject { ["wechatid"] = t }) }) });
            case "wxa/changewxasearchstatus":
                int status = Int(body["status"]) ?? -1;
                if (status != 0 && status != 1) return Error(85084, "status must be 0 or 1");
                app.SearchStatus = status;
                return Ok();
            case "wxa/getwxasearchstatus":
                return Ok(new { status = app.SearchStatus });
            case "wxa/plugin":
                string plugin = (string)body["plugin_appid"] ?? "";
                if (action == "list")
                    return Ok(new { plugin_list = app.Plugins.Select(p => data["plugins"].AsArray().First(d => (string)d["appid"] == p)).Select(d => new { appid = (string)d["appid"], status = 2, nickname = (string)d["nickname"], headimgurl = (string)d["headimgurl"] }) });
                if (action == "apply")
                {
                    if (!data["plugins"].AsArray().Any(d => (string)d["appid"] == plugin)) return Error(89239, "plugin not exist");
                    return app.Plugins.Add(plugin) ? Ok() : Error(89237, "plugin already added");
                }
                if (action == "unbind") return app.Plugins.Remove(plugin) ? Ok() : Error(89244, "plugin appid not exist");
                return Error(44002, "invalid action");
            case "cgi-bin/wxopen/template/library/list":
                var library = data["library"].AsArray();
                return Ok(new { list = library.Skip(Int(body["offset"]) ?? 0).Take(Int(body["count"]) ?? 20).Select(l => new { id = (string)l["id"], title = (string)l["title"] }), total_count = library.Count });
            case "cgi-bin/wxopen/template/library/get":
                var entry = data["library"].AsArray().FirstOrDefault(l => (string)l["id"] == (string)body["id"]);
                if (entry == null) return Error(40037, "invalid template id");
                return Ok(new { id = (string)entry["id"], title = (string)entry["title"], keyword_list = entry["keywords"].AsArray().Select((k, i) => new { keyword_id = i + 1, name = (string)k, example = (string)k + "示例" }) });
            case "cgi-bin/wxopen/template/add":
                var source = data["library"].AsArray().FirstOrDefault(l => (string)l["id"] == (string)body["id"]);
                if (source == null) return Error(40037, "invalid template id");
                var keywordIds = (body["keyword_id_list"] as JsonArray)?.Select(k => (int)k).ToList() ?? new List<int>();
                var keywords = source["keywords"].AsArray().Select(k => (string)k).ToList();
                if (keywordIds.Count == 0 || keywordIds.Any(k => k < 1 || k > keywords.Count)) return Error(200014, "invalid keyword id");
                string subscription = "t" + nextSubscription++ + NewId(8);
                app.Subscriptions[subscription] = new JsonObject
                {
                    ["template_id"] = subscription, ["title"] = (string)source["title"],
                    ["content"] = string.Join("\n", keywordIds.Select(k => keywords[k - 1] + ":{{keyword" + k + ".DATA}}")),
                    ["example"] = string.Join("\n", keywordIds.Select(k => keywords[k - 1] + ":" + keywords[k - 1] + "示例"))
                };
                return Ok(new { template_id = subscription });
            case "cgi-bin/wxopen/template/list":
                return Ok(new { list = app.Subscriptions.Values.Skip(Int(body["offset"]) ?? 0).Take(Int(body["count"]) ?? 20) });
            case "cgi-bin/wxopen/template/del":
                return app.Subscriptions.Remove((string)body["template_id"] ?? "") ? Ok() : Error(40037, "invalid template id");
            case "cgi-bin/open/create":
                if (openAccounts.ContainsKey(app.AppId)) return Error(89000, "account has bound open");
                openAccounts[app.AppId] = "wxopen" + NewId(12);
                opens.Add(openAccounts[app.AppId]);
                return Ok(new { open_appid = openAccounts[app.AppId] });
            case "cgi-bin/open/bind":
                if (openAccounts.ContainsKey(app.AppId)) return Error(89000, "account has bound open");
                if (!opens.Contains((string)body["open_appid"] ?? "")) return Error(89002, "open not exists");
                openAccounts[app.AppId] = (string)body["open_appid"];
                return Ok();
            case "cgi-bin/open/unbind":
                if (openAccounts.GetValueOrDefault(app.AppId) != (string)body["open_appid"]) return Error(89001, "not same contractor");
                openAccounts.Remove(app.AppId);
                return Ok();
            case "cgi-bin/open/get":
                return openAccounts.TryGetValue(app.AppId, out var open) ? Ok(new { open_appid = open }) : Error(89002, "open not exists");
        }
        return Error(404, "not found");
    }

    static string UserStr(JsonObject body) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes((string)body["wechatid"] ?? ""))).Substring(0, 32).ToLowerInvariant();

    /// <summary>A 24x24 black-and-white BMP whose 8x8 cells follow the bits of the given hash.</summary>
    static byte[] Bitmap(byte[] hash)
    {
        const int size = 24, row = size * 3;
        var pixels = new byte[size * row];
        for (int y = 0; y < size; y++)
            for (int x = 0; x < size; x++)
            {
                int cell = y / 3 * 8 + x / 3;
                byte value = (hash[cell / 8] >> (cell % 8) & 1) == 1 ? (byte)0 : (byte)255;
                pixels[y * row + x * 3] = pixels[y * row + x * 3 + 1] = pixels[y * row + x * 3 + 2] = value;
            }
        var file = new List<byte> { (byte)'B', (byte)'M' };
        file.AddRange(BitConverter.GetBytes(54 + pixels.Length));
        file.AddRange(new byte[4]);
        file.AddRange(BitConverter.GetBytes(54));
        file.AddRange(BitConverter.GetBytes(40));
        file.AddRange(BitConverter.GetBytes(size));
        file.AddRange(BitConverter.GetBytes(size));
        file.AddRange(BitConverter.GetBytes((short)1));
        file.AddRange(BitConverter.GetBytes((short)24));
        file.AddRange(new byte[24]);
        file.AddRange(pixels);
        return file.ToArray();
    }

    object Website(string path, IQueryCollection query)
    {
        string Q(string key) => query[key].FirstOrDefault();
        if (path != "sns/userinfo" && (Q("appid") != settings["website_appid"] || path == "sns/oauth2/access_token" && Q("secret") != settings["website_appsecret"]))
            return Error(40013, "invalid appid");
        User user;
        switch (path)
        {
            case "sns/oauth2/access_token":
                // The code is single-use as on the real platform but, unlike its short-lived
                // codes, never expires here.
                if (Q("grant_type") != "authorization_code" || !userCodes.Remove(Q("code") ?? "", out user)) return Error(40029, "invalid code");
                user.RefreshToken = NewId();
                break;
            case "sns/oauth2/refresh_token":
                user = users.FirstOrDefault(u => u.RefreshToken != null && u.RefreshToken == Q("refresh_token"));
                if (Q("grant_type") != "refresh_token" || user == null) return Error(40030, "invalid refresh_token");
                break;
            case "sns/userinfo":
                user = users.FirstOrDefault(u => u.AccessToken != null && u.AccessToken == Q("access_token"));
                if (user == null) return Error(40001, "invalid credential, access_token is invalid or not latest");
                if (user.OpenId != Q("openid")) return Error(40003, "invalid openid");
                return new
                {
                    openid = user.OpenId, nickname = user.NickName, sex = user.Sex, province = user.Province, city = user.City, country = user.Country,
                    headimgurl = "http://head.example/" + user.OpenId + "/132", privilege = new string[0], unionid = user.UnionId
                };
            default:
                return Error(404, "not found");
        }
        user.AccessToken = NewId();
        return new { access_token = user.AccessToken, expires_in = 7200, refresh_token = user.RefreshToken, openid = user.OpenId, scope = "snsapi_login", unionid = user.UnionId };
    }
}
