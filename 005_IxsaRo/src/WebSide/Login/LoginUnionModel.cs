namespace IxsaRo.WebSide.Login
{
    /// <summary>
    /// 联合登陆查询model
    /// </summary>
    public class LoginUnionModel
    {
        /// <summary>
        /// 联合 ID
        /// </summary>
        private string _unionId = string.Empty;
        /// <summary>
        /// 登录帐号
        /// </summary>
        private string _loginName = string.Empty;

        /// <summary>
        /// 联合 ID
        /// </summary>
        public string UnionId
        {
            // This is the identifier used to match a union login to a local account.
            get { return _unionId; }
            set { _unionId = value; }
        }

        /// <summary>
        /// 登录帐号
        /// </summary>
        public string LoginName
        {
            // This is the local login account linked to the union id.
            get { return _loginName; }
            set { _loginName = value; }
        }
    }
}
