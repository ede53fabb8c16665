namespace EF_Connect_Model.Professional.Login
{
    /// <summary>
    /// 账户登录模型
    /// </summary>
    public class AccountPasdModel
    {
        /// <summary>
        /// 登录名
        /// </summary>
        public string Login { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }
    }
}
