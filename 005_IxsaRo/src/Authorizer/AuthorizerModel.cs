/*
 * Top-level wrapper that nests one Authorization_InfoModel under authorization_info; the nested
 * object starts null and is not created here.
 */
namespace IxsaRo.Authorizer
{
    public class AuthorizerModel
    {
        /// <summary>
        /// 授权信息
        /// </summary>
        private Authorization_InfoModel _authorization_info = null;

        /// <summary>
        /// 授权信息
        /// </summary>
        public Authorization_InfoModel authorization_info
        {
            get { return _authorization_info; }
            set { _authorization_info = value; }
        }
    }
}
