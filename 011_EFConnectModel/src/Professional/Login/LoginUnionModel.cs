/*
 * Pairs a UnionId with a login name; both backing fields start as empty strings, so unset
 * properties read empty rather than null.
 */
namespace EF_Connect_Model.Professional.Login
{
    /// <summary>
    /// 万能登录
    /// </summary>
    public class LoginUnionModel
    {

        private string _unionId = string.Empty;
        /// <summary>
        /// UnionId
        /// </summary>

        public string UnionId { get => _unionId; set => _unionId = value; }

        private string _loginName = string.Empty;

        public string LoginName { get => _loginName; set => _loginName = value; }
    }
}
