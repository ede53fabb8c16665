/*
 * Groups a mini program's basic info with its authorization info; authorizer_info starts null and
 * authorization_info has no initializer, so both read null until assigned.
 */
namespace EF_Connect_Model.WxCommunicaion.AuthorizerMiniApps
{ /// <summary>
  /// 小程序模型
  /// </summary>
    public class AuthorizerMiniappsModel
    {

        private AuthorizerMiniapps_InfoModel _authorizer_info = null;
        /// <summary>
        /// 授权小程序基本信息
        /// </summary>

        public AuthorizerMiniapps_InfoModel authorizer_info { get => _authorizer_info; set => _authorizer_info = value; }
        /// <summary>
        /// 授权信息
        /// </summary>
        public AuthorizerMiniappsAuthInfoModel authorization_info { get; set; }
    }

}
