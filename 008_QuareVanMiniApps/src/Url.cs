/*
 * Base address that the platform calls put before their paths, read from configuration on each
 * access.
 */
using DormeVik;

namespace QuareVan.MiniApps
{
    /// <summary>
    /// 开放平台接口地址：配置项Appsettings:platformUrl，未配置时为平台本身的地址
    /// </summary>
    public static class Url
    {
        public static string GZH
        {
            get { return AppConfigurtaionServices.Configuration?["Appsettings:platformUrl"] ?? "https://api.weixin.qq.com/"; }
        }
    }
}
