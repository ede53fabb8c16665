namespace EF_Connect_Model.Professional.Login
{
    /// <summary>
    /// 账户Model
    /// </summary>
    public class AccountModel
    {
        /// <summary>
        /// 登录名
        /// </summary>
        public string Login { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 账户状体
        /// </summary>
        public string State { get; set; }
    }
}
