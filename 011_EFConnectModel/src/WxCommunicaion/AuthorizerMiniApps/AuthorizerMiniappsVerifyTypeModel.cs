/*
 * Wraps a single integer authentication type id, which starts at 0.
 */
namespace EF_Connect_Model.WxCommunicaion.AuthorizerMiniApps
{
    public class AuthorizerMiniappsVerifyTypeModel
    {
        /// <summary>
        ///授权方认证类型，-1代表未认证，0代表微信认证
        /// </summary>
        public int id { get => _id; set => _id = value; }

        private int _id = 0;
    }

}
