/*
 * Static pass-through to QuareVan.MiniApps.MiniAppsBaseInfo for a mini program's search
 * visibility. Each method forwards the authorizer token, and the status where there is one,
 * unchanged. It returns the lower layer's result model as is, with no checks or error mapping of
 * its own.
 */
using IxsaRo;
using IxsaRo.MiniAppsBaseInfo;
using QuareVan.MiniApps;

namespace ObreRia
{
    public class MiniAppsBaseInfo
    {
        /// <summary>
        /// 设置小程序隐私设置（是否可被搜索）
        /// </summary>
        /// <param name="authorizer_access_token">授权方令牌（在授权的公众号/小程序具备API权限时，才有此返回值）</param>
        /// <param name="status">1表示不可搜索，0表示可搜索</param>
        /// <returns>设置结果</returns>
        public static WeChatReturnMsgModel ChangeWxaSearchStatus(string authorizer_access_token, int status)
        {
            // status goes through without any range check; per the summary, 1 hides the mini
            // program from search and 0 makes it searchable.
            var wcrmm = QuareVan.MiniApps.MiniAppsBaseInfo.ChangeWxaSearchStatus(authorizer_access_token, status);

            return wcrmm;
        }

        /// <summary>
        /// 获取小程序搜索状态
        /// </summary>
        /// <param name="authorizer_access_token">授权方令牌（在授权的公众号/小程序具备API权限时，才有此返回值）</param>
        /// <returns>获取搜索状态模型</returns>
        public static WXCommunicationReturnModel<WxaSearchStatusModel> GetWxaSearchStatus(string authorizer_access_token)
        {
            var wcrmm = QuareVan.MiniApps.MiniAppsBaseInfo.GetWxaSearchStatus(authorizer_access_token);

            return wcrmm;
        }
    }
}
