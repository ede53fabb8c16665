/*
 * Sends HTTP requests through RestSharp and reduces each response to a string, raw bytes or a
 * typed payload unwrapped from an EFReturnModel envelope. Every public method builds a new
 * RestClient per call through one of three ClientInit overloads, each of which serializes any
 * non-null body with JsonHelper. Every kind of failure collapses into null or default(T): a
 * non-success status, an empty body, a non-zero envelope code and a thrown exception alike.
 * Callers therefore cannot tell an error from a legitimately empty or default result.
 */
using DormeVik.EFModel;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Linq;
using System.Text;

namespace DormeVik
{
    public class WebApiHelper
    {
        /// <summary>
        /// postData is typed object, so overload resolution picks the non-generic object ClientInit
        /// over ClientInit&lt;object&gt;.
        /// </summary>
        public static string GetData(string baseUrl, string url, EnumSet.WebMethod method, object postData = null, string ContentType = "application/json; charset=utf-8")
        {
            try
            {
                IRestResponse response = ClientInit(baseUrl, url, method, postData, ContentType);
                // IsSuccessful requires a 2xx status and a completed transport, so network errors
                // also land on the null return.
                if (response.IsSuccessful)
                {
                    // A 2xx response with an empty body is reported as null, the same as a
                    // failure.
                    if (!string.IsNullOrEmpty(response.Content))
                    {
                        return response.Content;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                // Any exception from building or sending the request is swallowed and reported as
                // null.
                return null;
            }           
        }

        public static byte[] GetDataBytes(string baseUrl, string url, EnumSet.WebMethod method, object postData, string ContentType = "application/json; charset=utf-8")
        {
            try
            {
                IRestResponse response = ClientInit(baseUrl, url, method, postData, ContentType);
                if (response.IsSuccessful)
                {
                    // An empty body returns null, indistinguishable from a failed call.
                    if (response.RawBytes.Count() > 0)
                    {
                        return response.RawBytes;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 通用方法-获取单项接口
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="method"></param>
        /// <param name="postJson"></param>
        /// <returns></returns>
        public static T GetDataFromEF<T>(string baseUrl, string url, EnumSet.WebMethod method = EnumSet.WebMethod.GET, string postJson = null, string ContentType = "application/json; charset=utf-8")
        {
            try
            {
                // Because postJson is a string, the string overload runs and serializes it again,
                // so a JSON text {"a":1} is sent as the quoted literal "{\"a\":1}".
                IRestResponse response = ClientInit(baseUrl, url, method, postJson, ContentType);
                if (response.IsSuccessful)
                {
                    if (!string.IsNullOrEmpty(response.Content))
                    {
                        EFReturnModel<T> result = JsonHelper.DeserializeJsonToObject<EFReturnModel<T>>(response.Content);
                        // Only an envelope code of 0 counts as success; any other code, including
                        // the default -1 when the JSON has no code, returns default(T). JSON text
                        // of null makes result null, and the resulting exception is caught below.
                        if (result.CodeModel.Code == 0)
                            return result.Result;
                    }
                }
                return default(T);
            }
            catch (Exception ex)
            {
                return default(T);
            }
        }

        /// <summary>
        /// 通用方法-以泛型参数调用接口
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="method"></param>
        /// <param name="postJson"></param>
        /// <returns></returns>
        public static T GetDataFromEF<T, P>(string baseUrl, string url, EnumSet.WebMethod method, P postJson, string ContentType = "application/json; charset=utf-8")
        {
            try
            {
                // The generic ClientInit serializes P as an object; a null reference P sends no
                // body, while a value-type P is always non-null and always sent.
                IRestResponse response = ClientInit<P>(baseUrl, url, method, postJson, ContentType);
                if (response.IsSuccessful)
                {
                    if (!string.IsNullOrEmpty(response.Content))
                    {
                        EFReturnModel<T> result = JsonHelper.DeserializeJsonToObject<EFReturnModel<T>>(response.Content);
                        if (result.CodeModel.Code == 0)
                            return result.Result;
                    }
                }
                return default(T);
            }
            catch (Exception ex)
            {
                return default(T);
            }
        }

        /// <summary>
        /// Each call creates its own client and request; nothing is cached or shared between
        /// requests.
        /// </summary>
        private static IRestResponse ClientInit<P>(string baseUrl, string url, EnumSet.WebMethod method, P postJson, string ContentType)
        {
            var client = new RestClient(baseUrl);
            // Response text is decoded as UTF-8 regardless of the charset in ContentType.
            client.Encoding = Encoding.UTF8;
            //创建request对象
            RestRequest request = new RestRequest(url, (Method)method);
            // The Content-Type header is set on every request, including bodiless GETs.
            request.AddHeader("Content-Type", ContentType);
            //如果参数不为空
            if (postJson != null)
            {
                //参数必须转换为Json字符串
                string paramJson = JsonHelper.SerializeObject(postJson);
                //添加request主体，传入json字符串
                request.AddParameter(ContentType, paramJson, ParameterType.RequestBody);
            }
            // Transport problems are reported in the response rather than thrown, which is why
            // callers check IsSuccessful.
            IRestResponse response = client.Execute(request);
            return response;
        }

        /// <summary>
        /// Chosen for a string body; the string is JSON-encoded again rather than sent verbatim.
        /// </summary>
        private static IRestResponse ClientInit(string baseUrl, string url, EnumSet.WebMethod method, string postJson, string ContentType)
        {
            var client = new RestClient(baseUrl);
            client.Encoding = Encoding.UTF8;
            //创建request对象
            var request = new RestRequest(url, (Method)method);
            request.AddHeader("Content-Type", ContentType);

            //如果参数不为空
            if (postJson != null)
            {
                //参数必须转换为Json字符串
                string paramJson = JsonHelper.SerializeObject(postJson);
                //添加request主体，传入json字符串
                request.AddParameter(ContentType, paramJson, ParameterType.RequestBody);
            }
            IRestResponse response = client.Execute(request);
            return response;
        }

        /// <summary>
        /// Chosen by GetData and GetDataBytes, whose body is typed object.
        /// </summary>
        private static IRestResponse ClientInit(string baseUrl, string url, EnumSet.WebMethod method, object postJson, string ContentType)
        {
            var client = new RestClient(baseUrl);
            client.Encoding = Encoding.UTF8;
            //创建request对象
            var request = new RestRequest(url, (Method)method);
            request.AddHeader("Content-Type", ContentType);

            //如果参数不为空
            if (postJson != null)
            {
                //参数必须转换为Json字符串
                string paramJson = JsonHelper.SerializeObject(postJson);
                //添加request主体，传入json字符串
                request.AddParameter(ContentType, paramJson, ParameterType.RequestBody);
            }
            IRestResponse response = client.Execute(request);
            return response;
        }
    }
}
