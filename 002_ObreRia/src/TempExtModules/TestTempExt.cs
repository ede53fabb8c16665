/*
 * Selects extension text by ExtType: TempExtGet.GetExtString dispatches to a reader for each enum
 * value. The single Test value reads TempExt/TestTmpExt.txt under the application base directory.
 * Values without a case yield an empty string, while a missing or unreadable file yields null.
 */
using System;
using System.IO;

namespace ObreRia.TempExtModules
{
    public class TempExtGet
    {
        public static string GetExtString(ExtType extType)
        {
            var o = string.Empty;
            switch(extType)
            {
                case ExtType.Test:
                    o = TestTempExt.Get();
                    break;
            }
            return o;
        }
    }

    public enum ExtType
    {
        Test = 0
    }

    public class TestTempExt
    {
        /// <summary>
        /// Fixed under the application base directory.
        /// </summary>
        private static string path = AppDomain.CurrentDomain.BaseDirectory + "TempExt/TestTmpExt.txt";

        /// <summary>
        /// 直接从指定的路径读取文件中的内容(平台自动生成样例数据模板使用）
        /// </summary>
        /// <returns>去除空格和换行后的文件内容，读取失败时为null</returns>
        public static string Get()
        {
            string allText = null;

            try
            {
                if (File.Exists(path))
                {
                    // Removes every space and every CRLF pair; tabs and lone \n or \r remain, so
                    // an LF-only file keeps its line breaks.
                    allText = File.ReadAllText(path).Replace(" ", "").Replace("\r\n", "");
                }
            }
            catch (Exception)
            {
            }

            return allText;
        }
    }
}
