/*
 * Calls the authorizer's template endpoints under cgi-bin/wxopen/template: list library titles,
 * fetch one title's keywords, add a combined template, list the account's own templates and delete
 * one. Each method POSTs a small anonymous body with the authorizer access token interpolated into
 * the query, then returns GetData's string untouched, so any parsing and error checks fall to the
 * caller. Two names are overloaded: the three-argument GetTemplateInfo adds a template, and
 * GetTemplateList taking a template_id deletes one.
 */
using DormeVik;
using System.Collections.Generic;

namespace QuareVan.MiniApps
{
    /// <summary>
    /// 小程序模板设置
    /// </summary>
    public class MiniAppsTemplateSetting: MiniAppBase
    {
        /// <summary>
        /// 获取小程序模板库标题列表
        /// </summary>
        /// <param name="authorizer_access_token">授权方接口调用凭据</param>
        /// <returns></returns>
        public static string GetTemplateNameList(string authorizer_access_token, int offset, int count)
        {
            // offset and count are passed through to the body with no range checks.
            string result = DormeVik.WebApiHelper.GetData(Url.GZH, $"cgi-bin/wxopen/template/library/list?access_token={authorizer_access_token}",
                EnumSet.WebMethod.POST,
                new
                {
                    offset = offset, count = count
                }
           );
            return result;
        }
        /// <summary>
        /// 获取模板库某个模板标题下关键词列表
        /// </summary>
        /// <param name="authorizer_access_token">授权方接口调用凭据</param>
        /// <param name="id">模板标题 id，可通过接口获取</param>
        /// <returns></returns>
        public static string GetTemplateInfo(string authorizer_access_token,string id)
        {
            // Looks up one library title by id, which is sent as a string member of the body.
            string result = DormeVik.WebApiHelper.GetData(Url.GZH, $"cgi-bin/wxopen/template/library/get?access_token={authorizer_access_token}",
                EnumSet.WebMethod.POST,
                new
                {
                    id=id
                }
           );
            return result;
        }

        /// <summary>
        /// 组合模板并添加至帐号下的个人模板库
        /// </summary>
        /// <param name="authorizer_access_token">授权方接口调用凭据</param>
        /// <param name="id">模板标题 id，可通过接口获取</param>
        /// <param name="keyword_id_list">开发者自行组合好的模板关键词列表，关键词顺序可以自由搭配（例如[3,5,4]或[4,5,3]），最多支持10个关键词组合</param>
        /// <returns></returns>
        public static string GetTemplateInfo(string authorizer_access_token, string id,string keyword_id_list)
        {
            // keyword_id_list is the caller's text such as "[3,5,4]", sent as the integer array it
            // holds. The summary notes its order is free and at most 10 keywords are allowed.
            string result = DormeVik.WebApiHelper.GetData(Url.GZH, $"cgi-bin/wxopen/template/add?access_token={authorizer_access_token}",
                EnumSet.WebMethod.POST,
                new
                {
                    id = id,
                    keyword_id_list=JsonHelper.DeserializeJsonToObject<List<int>>(keyword_id_list)
                }
           );
            // Returned as GetData produced it, with no check of the reply.
            return result;
        }

        /// <summary>
        /// 获取帐号下已存在的模板列表
        /// </summary>
        /// <param name="authorizer_access_token">授权方接口调用凭据</param>
        /// <returns></returns>
        public static string GetTemplateList(string authorizer_access_token, int offset, int count)
        {
            // Same offset/count body as GetTemplateNameList, but against the account's own
            // template/list rather than the library list.
            string result = DormeVik.WebApiHelper.GetData(Url.GZH, $"cgi-bin/wxopen/template/list?access_token={authorizer_access_token}",
                EnumSet.WebMethod.POST,
                new
                {
                    offset = offset,
                    count = count
                }
           );
            return result;
        }
        /// <summary>
        /// 删除帐号下的某个模板
        /// </summary>
        /// <param name="authorizer_access_token">授权方接口调用凭据</param>
        /// <returns></returns>
        public static string GetTemplateList(string authorizer_access_token,string template_id)
        {
            // Despite the overload name, this posts to template/del; template_id is a string here,
            // unlike the int template IDs used in MiniAppsTemplateManager.
            string result = DormeVik.WebApiHelper.GetData(Url.GZH, $"cgi-bin/wxopen/template/del?access_token={authorizer_access_token}",
                EnumSet.WebMethod.POST,
                new
                {
                    template_id = template_id
                }
           );
            return result;
        }
    }
}
