/*
 * Holds the platform's app id, app secret and message encryption key as process-wide statics, read
 * from the Appsettings configuration section when the class is first initialised. Each property is
 * a plain pass-through to its field, and any setter overwrites the value for every later caller in
 * the process.
 */
using DormeVik;

namespace QuareVan.MiniApps
{
    /// <summary>
    ///微信基础设置参数
    /// </summary>
    public static class WeChatBaseParameter
    {
        /// <summary>
        /// 开发者ID
        /// </summary>
        public static string component_appid = AppConfigurtaionServices.Configuration["Appsettings:component_appid"];
        /// <summary>
        /// 开发密码
        /// </summary>
        static string component_appsecret = AppConfigurtaionServices.Configuration["Appsettings:component_appsecret"];
        /// <summary>
        /// 消息加密密钥
        /// </summary>
        static string sEncodingAESKey = AppConfigurtaionServices.Configuration["Appsettings:sEncodingAESKey"];
        /// <summary>
        /// 开发者ID
        /// </summary>
        public static string Component_appid
        {
            get
            {
                // component_appid is also a public field, so writes through either the field or
                // this property land in the same storage.
                return component_appid;
            }

            set
            {
                component_appid = value;
            }
        }

        /// <summary>
        /// 开发密码
        /// </summary>
        public static string Component_appsecret
        {
            get
            {
                return component_appsecret;
            }

            set
            {
                // Changing the secret here affects all code that reads Component_appsecret
                // afterwards; nothing reloads it from configuration.
                component_appsecret = value;
            }
        }

        /// <summary>
        /// 消息加密密钥
        /// </summary>
        public static string SEncodingAESKey
        {
            get
            {
                // Returned exactly as loaded or last set; no length or format check is made here.
                return sEncodingAESKey;
            }

            set
            {
                sEncodingAESKey = value;
            }
        }

      
    }
}
