/*
 * Manages the domain lists of an authorized mini program through the platform's web API.
 * AddServers, DeleteServers, SetServers and GetServers post an action of add, delete, set or get
 * to wxa/modify_domain for request, socket, upload and download domains. AddWebview,
 * DeleteWebview, SetWebview and GetWebview post the same actions to wxa/setwebviewdomain for
 * webview domains. Each method sends a JSON body by POST to Url.GZH with the access token in the
 * query string. It parses the reply as AuthorizerServersModel and, when errcode is nonzero, parses
 * it again as WeChatReturnMsgModel with errmsg taken from ErrorInfoSet. The methods share no
 * state, and each returns a WXCommunicationReturnModel rather than throwing.
 */
using DormeVik;
using IxsaRo;
using IxsaRo.AuthorizerServer;
using QuareVan.ErrorInfo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuareVan.MiniApps
{
    /// <summary>
    /// 小程序-服务器域名设置
    /// </summary>
    public class AuthorizerServers : MiniAppBase
    {
        #region 小程序服务器域名设置

        /// <summary>
        /// 服务器域名设置
        /// </summary>
        public static WXCommunicationReturnModel<AuthorizerServersModel> AddServers(string author_token, string authorization_appId, List<string> requestdomain, List<string> wsRequestdomain, List<string> uploaddomain, List<string> downloaddomain)
        {
            // The wrapper is created before the try so that every path returns a non-null object,
            // including the empty-reply path and the exception path.
            WXCommunicationReturnModel<AuthorizerServersModel> wXCommunicationReturnModel = new WXCommunicationReturnModel<AuthorizerServersModel>();
            // It starts as null, so an empty reply or an error reply leaves Result null when it is
            // assigned at the end.
            AuthorizerServersModel authorizerServersModel = null;
            try
            {
                // The anonymous object is the JSON body: the action string plus the four caller
                // lists, with the caller's wsRequestdomain sent under the lowercase key
                // wsrequestdomain.
                string a = WebApiHelper.GetData(Url.GZH, "wxa/modify_domain?access_token=" + author_token, DormeVik.EnumSet.WebMethod.POST, new
                {
                    action = "add",
                    requestdomain = requestdomain,
                    wsrequestdomain = wsRequestdomain,
                    uploaddomain = uploaddomain,
                    downloaddomain = downloaddomain
                }, "application/json; charset=utf-8");
                // A null or empty reply skips all parsing. Result is then set to null and
                // ReturnErrorMsgModel is never assigned, so the caller gets neither a result nor
                // an error.
                if (!string.IsNullOrEmpty(a))
                {
                    // Success and error replies are both parsed into AuthorizerServersModel first,
                    // because errcode is read from this model to tell them apart.
                    authorizerServersModel = JsonHelper.DeserializeJsonToObject<AuthorizerServersModel>(a);
                    // The app id is taken from the caller's argument, not from the reply, so the
                    // result names the mini program the token was used for.
                    authorizerServersModel.appId = authorization_appId;
                    // Only errcode 0 keeps the parsed model. A reply with errcode 0 comes back as
                    // Result, and any other code turns the call into an error return below.
                    if (authorizerServersModel.errcode != 0)
                    {
                        // The same raw string is parsed a second time, so errcode and errmsg here
                        // come straight from the platform's reply.
                        var weChatReturnMsgModel = JsonHelper.DeserializeJsonToObject<WeChatReturnMsgModel>(a);
                        if (ErrorInfoSet.AuthorizerServersDic.Keys.Contains(weChatReturnMsgModel.errcode))
                        {
                            // For a code that is a key of AuthorizerServersDic, the platform text
                            // is replaced by the dictionary's text for that code.
                            weChatReturnMsgModel.errmsg = ErrorInfoSet.AuthorizerServersDic[weChatReturnMsgModel.errcode];
                        }
                        // Clearing the model here means Result and ReturnErrorMsgModel are never
                        // both set after an error reply.
                        authorizerServersModel = null;
                        wXCommunicationReturnModel.ReturnErrorMsgModel = weChatReturnMsgModel;
                    }
                }
                // This runs on success, on an error reply and on an empty reply, giving the model,
                // null and null respectively.
                wXCommunicationReturnModel.Result = authorizerServersModel;
            }
            catch (Exception)
            {
                // Any exception from the request, either parse or the error lookup ends up here.
                // The current wrapper is handed to GetExceptionMsgModel, and what it returns
                // becomes the method's return value.
                wXCommunicationReturnModel = GetExceptionMsgModel(wXCommunicationReturnModel);
            }
            return wXCommunicationReturnModel;
        }

        /// <summary>
        /// 删除服务器域名
        /// </summary>
        public static WXCommunicationReturnModel<AuthorizerServersModel> DeleteServers(string author_token, string authorization_appId, List<string> requestdomain, List<string> wsRequestdomain, List<string> uploaddomain, List<string> downloaddomain)
        {
            WXCommunicationReturnModel<AuthorizerServersModel> wXCommunicationReturnModel = new WXCommunicationReturnModel<AuthorizerServersModel>();
            AuthorizerServersModel authorizerServersModel = null;
            try
            {
                // The body and handling match AddServers, except that the action is "delete",
                // which names the domains to remove.
                string a = WebApiHelper.GetData(Url.GZH, "wxa/modify_domain?access_token=" + author_token, DormeVik.EnumSet.WebMethod.POST, new
                {
                    action = "delete",
                    requestdomain = requestdomain,
                    wsrequestdomain = wsRequestdomain,
                    uploaddomain = uploaddomain,
                    downloaddomain = downloaddomain
                }, "application/json; charset=utf-8");
                if (!string.IsNullOrEmpty(a))
                {
                    authorizerServersModel = JsonHelper.DeserializeJsonToObject<AuthorizerServersModel>(a);
                    // The app id is stamped before the error check, but on an error reply the
                    // model is discarded a few lines below anyway.
                    authorizerServersModel.appId = authorization_appId;
                    if (authorizerServersModel.errcode != 0)
                    {
                        var weChatReturnMsgModel = JsonHelper.DeserializeJsonToObject<WeChatReturnMsgModel>(a);
                        // As in AddServers, an error code missing from AuthorizerServersDic keeps
                        // the platform's own errmsg.
                        if (ErrorInfoSet.AuthorizerServersDic.Keys.Contains(weChatReturnMsgModel.errcode))
                        {
                            weChatReturnMsgModel.errmsg = ErrorInfoSet.AuthorizerServersDic[weChatReturnMsgModel.errcode];
                        }
                        authorizerServersModel = null;
                        wXCommunicationReturnModel.ReturnErrorMsgModel = weChatReturnMsgModel;
                    }
                }
                // Result is null after an error reply or an empty reply, so callers should look at
                // ReturnErrorMsgModel before relying on Result.
                wXCommunicationReturnModel.Result = authorizerServersModel;
            }
            catch (Exception)
            {
                wXCommunicationReturnModel = GetExceptionMsgModel(wXCommunicationReturnModel);
            }
            return wXCommunicationReturnModel;
        }

        /// <summary>
        /// 覆盖服务器域名
        /// </summary>
        public static WXCommunicationReturnModel<AuthorizerServersModel> SetServers(string author_token, string authorization_appId, List<string> requestdomain, List<string> wsRequestdomain, List<string> uploaddomain, List<string> downloaddomain)
        {
            WXCommunicationReturnModel<AuthorizerServersModel> wXCommunicationReturnModel = new WXCommunicationReturnModel<AuthorizerServersModel>();
            AuthorizerServersModel authorizerServersModel = null;
            try
            {
                // The action "set" is the only difference from AddServers and DeleteServers; all
                // four lists are sent in the same call.
                string a = WebApiHelper.GetData(Url.GZH, "wxa/modify_domain?access_token=" + author_token, DormeVik.EnumSet.WebMethod.POST, new
                {
                    action = "set",
                    requestdomain = requestdomain,
                    wsrequestdomain = wsRequestdomain,
                    uploaddomain = uploaddomain,
                    downloaddomain = downloaddomain
                }, "application/json; charset=utf-8");
                if (!string.IsNullOrEmpty(a))
                {
                    authorizerServersModel = JsonHelper.DeserializeJsonToObject<AuthorizerServersModel>(a);
                    authorizerServersModel.appId = authorization_appId;
                    if (authorizerServersModel.errcode != 0)
                    {
                        var weChatReturnMsgModel = JsonHelper.DeserializeJsonToObject<WeChatReturnMsgModel>(a);
                        // Unlisted codes keep the platform's own errmsg, as in AddServers.
                        if (ErrorInfoSet.AuthorizerServersDic.Keys.Contains(weChatReturnMsgModel.errcode))
                        {
                            weChatReturnMsgModel.errmsg = ErrorInfoSet.AuthorizerServersDic[weChatReturnMsgModel.errcode];
                        }
                        authorizerServersModel = null;
                        wXCommunicationReturnModel.ReturnErrorMsgModel = weChatReturnMsgModel;
                    }
                }
                // The same three outcomes as in AddServers apply: the parsed model, null after an
                // error reply, or null after an empty reply.
                wXCommunicationReturnModel.Result = authorizerServersModel;
            }
            catch (Exception)
            {
                wXCommunicationReturnModel = GetExceptionMsgModel(wXCommunicationReturnModel);
            }
            return wXCommunicationReturnModel;
        }

        /// <summary>
        /// 获取服务器域名
        /// </summary>
        public static WXCommunicationReturnModel<AuthorizerServersModel> GetServers(string author_token, string authorization_appId)
        {
            WXCommunicationReturnModel<AuthorizerServersModel> wXCommunicationReturnModel = new WXCommunicationReturnModel<AuthorizerServersModel>();
            AuthorizerServersModel authorizerServersModel = null;
            try
            {
                // The get action still goes by POST to the same endpoint, but its body carries
                // only the action field, which is why this method takes no domain lists.
                string a = WebApiHelper.GetData(Url.GZH, "wxa/modify_domain?access_token=" + author_token, DormeVik.EnumSet.WebMethod.POST, new
                {
                    action = "get"
                }, "application/json; charset=utf-8");
                if (!string.IsNullOrEmpty(a))
                {
                    authorizerServersModel = JsonHelper.DeserializeJsonToObject<AuthorizerServersModel>(a);
                    // Only authorization_appId is added to what the reply itself supplies.
                    authorizerServersModel.appId = authorization_appId;
                    if (authorizerServersModel.errcode != 0)
                    {
                        var weChatReturnMsgModel = JsonHelper.DeserializeJsonToObject<WeChatReturnMsgModel>(a);
                        if (ErrorInfoSet.AuthorizerServersDic.Keys.Contains(weChatReturnMsgModel.errcode))
                        {
                            weChatReturnMsgModel.errmsg = ErrorInfoSet.AuthorizerServersDic[weChatReturnMsgModel.errcode];
                        }
                        authorizerServersModel = null;
                        wXCommunicationReturnModel.ReturnErrorMsgModel = weChatReturnMsgModel;
                    }
                }
                // Whatever the platform returns in the reply is passed back only through this
                // parsed model.
                wXCommunicationReturnModel.Result = authorizerServersModel;
            }
            catch (Exception)
            {
                wXCommunicationReturnModel = GetExceptionMsgModel(wXCommunicationReturnModel);
            }
            return wXCommunicationReturnModel;
        }

        #endregion

        #region 小程序Webview域名设置

        /// <summary>
        /// Webview业务域名添加
        /// </summary>
        public static WXCommunicationReturnModel<AuthorizerServersModel> AddWebview(string author_token, string authorization_appId, List<string> webviewdomain)
        {
            WXCommunicationReturnModel<AuthorizerServersModel> wXCommunicationReturnModel = new WXCommunicationReturnModel<AuthorizerServersModel>();
            AuthorizerServersModel authorizerServersModel = null;
            try
            {
                // The webview methods target wxa/setwebviewdomain with a single webviewdomain
                // list, and otherwise follow the same request and parse steps as the server-domain
                // methods.
                string a = WebApiHelper.GetData(Url.GZH, "wxa/setwebviewdomain?access_token=" + author_token, DormeVik.EnumSet.WebMethod.POST, new
                {
                    action = "add",
                    webviewdomain = webviewdomain
                }, "application/json; charset=utf-8");
                if (!string.IsNullOrEmpty(a))
                {
                    authorizerServersModel = JsonHelper.DeserializeJsonToObject<AuthorizerServersModel>(a);
                    authorizerServersModel.appId = authorization_appId;
                    // The test is the same as in the server-domain methods: any nonzero errcode
                    // counts as failure.
                    if (authorizerServersModel.errcode != 0)
                    {
                        var weChatReturnMsgModel = JsonHelper.DeserializeJsonToObject<WeChatReturnMsgModel>(a);
                        // Unlike the server-domain methods, the code is used as a key in
                        // AuthorizerWebViewDomainDic with no Contains check first. Anything that
                        // lookup throws goes to the catch below, and the caller then receives the
                        // exception model instead of this error message.
                        weChatReturnMsgModel.errmsg = ErrorInfoSet.AuthorizerWebViewDomainDic[weChatReturnMsgModel.errcode];
                        authorizerServersModel = null;
                        wXCommunicationReturnModel.ReturnErrorMsgModel = weChatReturnMsgModel;
                    }
                }
                // After an error reply Result is null and the message model carries the error.
                wXCommunicationReturnModel.Result = authorizerServersModel;
            }
            catch (Exception)
            {
                wXCommunicationReturnModel = GetExceptionMsgModel(wXCommunicationReturnModel);
            }
            return wXCommunicationReturnModel;
        }

        /// <summary>
        /// Webview业务域名删除
        /// </summary>
        public static WXCommunicationReturnModel<AuthorizerServersModel> DeleteWebview(string author_token, string authorization_appId, List<string> webviewdomain)
        {
            WXCommunicationReturnModel<AuthorizerServersModel> wXCommunicationReturnModel = new WXCommunicationReturnModel<AuthorizerServersModel>();
            AuthorizerServersModel authorizerServersModel = null;
            try
            {
                // This is the same request as AddWebview except that the action is "delete".
                string a = WebApiHelper.GetData(Url.GZH, "wxa/setwebviewdomain?access_token=" + author_token, DormeVik.EnumSet.WebMethod.POST, new
                {
                    action = "delete",
                    webviewdomain = webviewdomain
                }, "application/json; charset=utf-8");
                if (!string.IsNullOrEmpty(a))
                {
                    authorizerServersModel = JsonHelper.DeserializeJsonToObject<AuthorizerServersModel>(a);
                    authorizerServersModel.appId = authorization_appId;
                    if (authorizerServersModel.errcode != 0)
                    {
                        var weChatReturnMsgModel = JsonHelper.DeserializeJsonToObject<WeChatReturnMsgModel>(a);
                        // The lookup works as in AddWebview: any exception it raises is handled by
                        // the catch, not by the error branch.
                        weChatReturnMsgModel.errmsg = ErrorInfoSet.AuthorizerWebViewDomainDic[weChatReturnMsgModel.errcode];
                        authorizerServersModel = null;
                        wXCommunicationReturnModel.ReturnErrorMsgModel = weChatReturnMsgModel;
                    }
                }
                // The outcomes match AddWebview: the parsed model on errcode 0, and null after an
                // error reply or an empty reply.
                wXCommunicationReturnModel.Result = authorizerServersModel;
            }
            catch (Exception)
            {
                wXCommunicationReturnModel = GetExceptionMsgModel(wXCommunicationReturnModel);
            }
            return wXCommunicationReturnModel;
        }

        /// <summary>
        /// Webview业务域名设置
        /// </summary>
        public static WXCommunicationReturnModel<AuthorizerServersModel> SetWebview(string author_token, string authorization_appId, List<string> webviewdomain)
        {
            WXCommunicationReturnModel<AuthorizerServersModel> wXCommunicationReturnModel = new WXCommunicationReturnModel<AuthorizerServersModel>();
            AuthorizerServersModel authorizerServersModel = null;
            try
            {
                // The action "set" is the only change from AddWebview and DeleteWebview; the one
                // webviewdomain list is sent in this call.
                string a = WebApiHelper.GetData(Url.GZH, "wxa/setwebviewdomain?access_token=" + author_token, DormeVik.EnumSet.WebMethod.POST, new
                {
                    action = "set",
                    webviewdomain = webviewdomain
                }, "application/json; charset=utf-8");
                if (!string.IsNullOrEmpty(a))
                {
                    authorizerServersModel = JsonHelper.DeserializeJsonToObject<AuthorizerServersModel>(a);
                    authorizerServersModel.appId = authorization_appId;
                    if (authorizerServersModel.errcode != 0)
                    {
                        var weChatReturnMsgModel = JsonHelper.DeserializeJsonToObject<WeChatReturnMsgModel>(a);
                        // The message text comes from AuthorizerWebViewDomainDic, the same
                        // dictionary the other webview methods use, and not from
                        // AuthorizerServersDic.
                        weChatReturnMsgModel.errmsg = ErrorInfoSet.AuthorizerWebViewDomainDic[weChatReturnMsgModel.errcode];
                        authorizerServersModel = null;
                        wXCommunicationReturnModel.ReturnErrorMsgModel = weChatReturnMsgModel;
                    }
                }
                wXCommunicationReturnModel.Result = authorizerServersModel;
            }
            catch (Exception)
            {
                // As in every method here, the exception itself is not rethrown; only the model
                // from GetExceptionMsgModel reaches the caller.
                wXCommunicationReturnModel = GetExceptionMsgModel(wXCommunicationReturnModel);
            }
            return wXCommunicationReturnModel;
        }

        /// <summary>
        /// 获取Webview业务域名
        /// </summary>
        public static WXCommunicationReturnModel<AuthorizerServersModel> GetWebview(string author_token, string authorization_appId)
        {
            WXCommunicationReturnModel<AuthorizerServersModel> wXCommunicationReturnModel = new WXCommunicationReturnModel<AuthorizerServersModel>();
            AuthorizerServersModel authorizerServersModel = null;
            try
            {
                // The get request sends only the action field and uses POST, like GetServers, but
                // it goes to the webview endpoint.
                string a = WebApiHelper.GetData(Url.GZH, "wxa/setwebviewdomain?access_token=" + author_token, DormeVik.EnumSet.WebMethod.POST, new
                {
                    action = "get"
                }, "application/json; charset=utf-8");
                if (!string.IsNullOrEmpty(a))
                {
                    authorizerServersModel = JsonHelper.DeserializeJsonToObject<AuthorizerServersModel>(a);
                    // The app id is stamped from the argument in the same way as in the other
                    // seven methods.
                    authorizerServersModel.appId = authorization_appId;
                    if (authorizerServersModel.errcode != 0)
                    {
                        var weChatReturnMsgModel = JsonHelper.DeserializeJsonToObject<WeChatReturnMsgModel>(a);
                        // Error handling is the same as in the other webview methods: a direct
                        // lookup by errcode with no Contains check.
                        weChatReturnMsgModel.errmsg = ErrorInfoSet.AuthorizerWebViewDomainDic[weChatReturnMsgModel.errcode];
                        authorizerServersModel = null;
                        wXCommunicationReturnModel.ReturnErrorMsgModel = weChatReturnMsgModel;
                    }
                }
                wXCommunicationReturnModel.Result = authorizerServersModel;
            }
            catch (Exception)
            {
                // Whatever GetExceptionMsgModel returns replaces the wrapper built at the start of
                // the method.
                wXCommunicationReturnModel = GetExceptionMsgModel(wXCommunicationReturnModel);
            }
            return wXCommunicationReturnModel;
        }
        #endregion
    }
}
