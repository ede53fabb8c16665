/*
 * Sets, adds or deletes the server domains of an authorized mini-program by forwarding to
 * QuareVan.MiniApps.AuthorizerServers, with the domain configuration written into each method.
 * Each method sends four lists, and every list holds the same two domains, so all three operations
 * act on the same pair. Unlike the classes derived from BaseCore, this class takes the token from
 * the caller instead of loading the component token. It also returns the remote
 * WXCommunicationReturnModel unchanged instead of converting it into a WebReturnModel, so callers
 * must inspect ReturnErrorMsgModel themselves.
 */
using System.Collections.Generic;
using IxsaRo;
using IxsaRo.AuthorizerServer;
using QuareVan.MiniApps;

namespace ObreRia
{
    /// <summary>
    /// 授权服务器操作
    /// </summary>
    public class AuthorizerServers
    {

        /// <summary>
        /// 设置小程序服务器域名
        /// 会覆盖原设置
        /// </summary>
        /// <param name="author_token">接口调用凭据</param>
        /// <param name="authorization_appId"></param>
        /// <returns></returns>
        public static WXCommunicationReturnModel<AuthorizerServersModel> Set(string author_token, string authorization_appId)
        {
            // All four lists are built fresh on every call and are identical, so each call sends 4
            // lists × 2 entries = 8 domain strings. Changing a domain means editing each list here
            // and the matching lists in Add and Delete, or the three operations will name
            // different domains.
            WXCommunicationReturnModel<AuthorizerServersModel> result = QuareVan.MiniApps.AuthorizerServers.SetServers(author_token, authorization_appId, 
                                                                                                                 new List<string>
                                                                                                                 {
                                                                                                                     "https://w.miniapp.example",
                                                                                                                     "https://wx.miniapp.example",
                                                                                                                 },
                                                                                                                 new List<string>
                                                                                                                 {
                                                                                                                     "https://w.miniapp.example",
                                                                                                                     "https://wx.miniapp.example",

                                                                                                                 },
                                                                                                                 new List<string>
                                                                                                                 {
                                                                                                                     "https://w.miniapp.example",
                                                                                                                     "https://wx.miniapp.example",

                                                                                                                 },
                                                                                                                 new List<string>
                                                                                                                 {
                                                                                                                     "https://w.miniapp.example",
                                                                                                                     "https://wx.miniapp.example",
                                                                                                                 });
            // No error translation happens here; a remote failure reaches the caller only through
            // ReturnErrorMsgModel in the returned model.
            return result;
        }



        /// <summary>
        /// 增加小程序服务器域名
        /// </summary>
        /// <param name="author_token">接口调用凭据</param>
        /// <param name="authorization_appId"></param>
        /// <returns></returns>
        public static WXCommunicationReturnModel<AuthorizerServersModel> Add(string author_token, string authorization_appId)
        {
            // Takes the same token and appid as Set and sends the same four two-domain lists; only
            // the remote operation differs, and authorization_appId is forwarded without any
            // check.
            WXCommunicationReturnModel<AuthorizerServersModel> result = QuareVan.MiniApps.AuthorizerServers.AddServers(author_token, authorization_appId,
                                                                                                                 new List<string>
                                                                                                                 {
                                                                                                                     "https://w.miniapp.example",
                                                                                                                     "https://wx.miniapp.example",
                                                                                                                 },
                                                                                                                 new List<string>
                                                                                                                 {
                                                                                                                     "https://w.miniapp.example",
                                                                                                                     "https://wx.miniapp.example",

                                                                                                                 },
                                                                                                                 new List<string>
                                                                                                                 {
                                                                                                                     "https://w.miniapp.example",
                                                                                                                     "https://wx.miniapp.example",

                                                                                                                 },
                                                                                                                 new List<string>
                                                                                                                 {
                                                                                                                     "https://w.miniapp.example",
                                                                                                                     "https://wx.miniapp.example",
                                                                                                                 });
            // The remote result is returned as received, including its AuthorizerServersModel
            // payload on success.
            return result;
        }


        /// <summary>
        /// 删除小程序服务器域名
        /// </summary>
        /// <param name="author_token">接口调用凭据</param>
        /// <param name="authorization_appId"></param>
        /// <returns></returns>
        public static WXCommunicationReturnModel<AuthorizerServersModel> Delete(string author_token, string authorization_appId)
        {
            // Deletion names the same pair of domains the other two methods send; if the lists in
            // Set or Add change and these do not, Delete will no longer name the domains they
            // configured.
            WXCommunicationReturnModel<AuthorizerServersModel> result = QuareVan.MiniApps.AuthorizerServers.DeleteServers(author_token, authorization_appId,
                                                                                                                 new List<string>
                                                                                                                 {
                                                                                                                     "https://w.miniapp.example",
                                                                                                                     "https://wx.miniapp.example",
                                                                                                                 },
                                                                                                                 new List<string>
                                                                                                                 {
                                                                                                                     "https://w.miniapp.example",
                                                                                                                     "https://wx.miniapp.example",

                                                                                                                 },
                                                                                                                 new List<string>
                                                                                                                 {
                                                                                                                     "https://w.miniapp.example",
                                                                                                                     "https://wx.miniapp.example",

                                                                                                                 },
                                                                                                                 new List<string>
                                                                                                                 {
                                                                                                                     "https://w.miniapp.example",
                                                                                                                     "https://wx.miniapp.example",
                                                                                                                 });
            // Returned unchanged like the other two methods, so callers handle the error detail
            // themselves.
            return result;
        }
    }
}
