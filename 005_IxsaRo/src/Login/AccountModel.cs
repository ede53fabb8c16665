/*
 * Carries an account's login, phone and state as plain strings with no checks.
 */
namespace IxsaRo.Login
{
    /// <summary>
    /// 判断账号类型实体模型
    /// </summary>
    public class AccountModel
    {

        public string Login { get; set; }
        public string Phone { get; set; }
        public string State { get; set; }

    }
}
