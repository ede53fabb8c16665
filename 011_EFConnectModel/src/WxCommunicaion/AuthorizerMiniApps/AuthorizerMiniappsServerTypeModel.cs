namespace EF_Connect_Model.WxCommunicaion.AuthorizerMiniApps
{
    /// <summary>
    /// 服务类型
    /// </summary>
    public class AuthorizerMiniappsServerTypeModel
    {
        /// <summary>
        ///服务类型，0代表订阅号，1代表由历史老账号升级后的订阅号，
        ///2代表服务号
        /// </summary>
        public int id { get => _id; set => _id = value; }

        /// <summary>
        /// The value keeps the integer code from the reply, and 0 is both the default and a real
        /// code.
        /// </summary>
        private int _id = 0;
    }
}
