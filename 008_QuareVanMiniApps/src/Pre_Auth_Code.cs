/*
 * Requests a pre-authorization code for the third-party platform and returns it through the typed
 * Pre_Auth_CodeModel wrapper.
 */
using DormeVik;
using IxsaRo;
using QuareVan.ErrorInfo;

namespace QuareVan.MiniApps
{
    /// <summary>
    /// 预授权码接口
    /// </summary>
    public class Pre_Auth_Code: MiniAppBase
    {
        /// <summary>
        /// 生成预授权码
        /// </summary>
        /// <returns></returns>
        public static WXCommunicationReturnModel<IxsaRo.Pre_Auth_Code.Pre_Auth_CodeModel> Get(string token)
        {
            // The token travels in the component_access_token query parameter, and the body reads
            // the app id from WeChatBaseParameter, so a setter call there changes what later
            // requests send.
            return WXCommunicationReturn<IxsaRo.Pre_Auth_Code.Pre_Auth_CodeModel>(() => DormeVik.WebApiHelper.GetData(Url.GZH, "cgi-bin/component/api_create_preauthcode?component_access_token="+ token, EnumSet.WebMethod.POST, new
            {
                component_appid = WeChatBaseParameter.Component_appid
            }));
        }
       
    }
}
