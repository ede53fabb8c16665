/*
 * Builds an instance of a BaseModel subclass from a string-to-string dictionary by reflection. For
 * each public property whose name matches a key, the string is converted with Convert.ChangeType
 * and assigned. The target is the property type, or the underlying type for Nullable<T>.
 * Properties without a key keep their initialized values, and other generic property types such as
 * List<T> are skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace IxsaRo
{
    /// <summary>
    /// 数据字典&实体类异构助手类
    /// </summary>
    public static class DataConversionHelper
    {
        /// <summary>
        /// 字典转实体类
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pairs"></param>
        /// <returns></returns>
        public static T DicConvertModel<T>(Dictionary<string, string> pairs) where T : BaseModel, new()
        {
            if (pairs == null)
            {
                // A null dictionary gives default(T), which is null for these class types, not an
                // empty model.
                return default(T);
            }
            else
            {
                Type t = typeof(T);
                T model = new T();
                PropertyInfo[] properties = t.GetProperties();
                string dataValue = string.Empty;
                object objValue = null;
                foreach (var pro in properties)
                {
                    // Names are matched as stored, so with the default comparer the key "appid"
                    // does not fill AppId.
                    if (pairs.Keys.Contains(pro.Name))
                    {
                        dataValue = pairs[pro.Name];
                        // An empty or null string becomes null; otherwise "1500" converts to long
                        // 1500 for a long property, and text that cannot convert makes ChangeType
                        // throw.
                        if (!pro.PropertyType.IsGenericType)
                        {
                            //非泛型
                            objValue = string.IsNullOrEmpty(dataValue) ? null : Convert.ChangeType(dataValue, pro.PropertyType);
                        }
                        else
                        {
                            //泛型 Nullable<>
                            Type genericTypeDefinition = pro.PropertyType.GetGenericTypeDefinition();
                            // Generic properties that are not Nullable<> are left as they are.
                            if (genericTypeDefinition == typeof(Nullable<>))
                            {
                                objValue = string.IsNullOrEmpty(dataValue) ? null : Convert.ChangeType(dataValue, Nullable.GetUnderlyingType(pro.PropertyType));
                            }
                            else
                            {
                                // Skipping leaves such properties at their initialized values.
                                continue;
                            }
                        }
                        // SetValue runs the property setter, so setters that derive other fields,
                        // such as CreateTime, take effect here too.
                        pro.SetValue(model, objValue, null);
                    }
                }
                return model;
            }
        }
    }
}
