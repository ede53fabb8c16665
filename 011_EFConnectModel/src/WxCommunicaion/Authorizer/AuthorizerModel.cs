/*
 * Wraps one Authorization_InfoModel under authorization_info, which starts null, so callers check
 * it before reading tokens or expiry times.
 */
namespace EF_Connect_Model.WxCommunicaion.Authorizer
{
    /// <summary>
    /// 小程序模型
    /// </summary>
    public class AuthorizerModel
    {

        private Authorization_InfoModel _authorization_info = null;
        /// <summary>
        /// 授权信息
        /// </summary>

        public Authorization_InfoModel authorization_info { get => _authorization_info; set => _authorization_info = value; }
    }

}
