/*
 * Thin wrappers over Newtonsoft.Json that turn objects into JSON text and back into typed objects,
 * lists or anonymous-shaped values; WebApiHelper uses them for request bodies and for response
 * envelopes.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DormeVik
{
    public static class JsonHelper
    {
        public static string SerializeObject<T>(T o)
        {
            string strJson = JsonConvert.SerializeObject(o);
            return strJson;
        }

        /// <summary>
        /// 反序列化JSON到给定的实体对象
        /// </summary>
        /// <typeparam name="T">目标实体类</typeparam>
        /// <param name="json">JSON文本</param>
        /// <returns></returns>
        public static T DeserializeJsonToObject<T>(string json) where T : class
        {
            // Default serializer settings apply; the 'as' cast below yields null instead of
            // throwing when the result is not a T, and JSON text of null also gives null.
            JsonSerializer serializer = new JsonSerializer();
            System.IO.StringReader sr = new System.IO.StringReader(json);
            object o = serializer.Deserialize(new JsonTextReader(sr), typeof(T));
            T t = o as T;
            return t;
        }

        /// <summary>
        /// 反序列化JSON到给定的实体类
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        public static List<T> DeserializeJsonToList<T>(string json) where T : class
        {
            JsonSerializer serializer = new JsonSerializer();
            System.IO.StringReader sr = new System.IO.StringReader(json);
            // Same as the single-object path but targets List<T>; a JSON object rather than an
            // array makes Deserialize throw.
            object o = serializer.Deserialize(new JsonTextReader(sr), typeof(List<T>));
            List<T> list = o as List<T>;
            return list;
        }

        public static T DeserializeAnonymousType<T>(string json, T anonymousTypeObject)
        {
            // The sample object only supplies the target shape; its property values are ignored.
            T t = JsonConvert.DeserializeAnonymousType(json, anonymousTypeObject);
            return t;
        }
    }
}
