/*
 * Pairs a login with a password as plain strings; nothing here checks either.
 */
namespace IxsaRo.Login
{
    /// <summary>
    /// 账号密码模型
    /// </summary>
    public class AccountPasdModel
    {
        public string Login { get; set; }
        public string Password { get; set; }
    }
}
