/*
 * Wraps a single permission entry under the name funcscope_category; the wrapped object is null
 * until it is assigned, and nothing here creates it.
 */
namespace IxsaRo.Authorizer
{
    /// <summary>
    /// 授权方接口权限
    /// </summary>
    public class AuthorizationFun_InfoModel
    {
        /// <summary>
        /// 授权方接口权限数据
        /// </summary>
        private AuthorizationFunId_InfoModel _funcscope_category = null;

        /// <summary>
        /// 授权方接口权限数据
        /// </summary>
        public AuthorizationFunId_InfoModel funcscope_category
        {
            get { return _funcscope_category; }
            set { _funcscope_category = value; }
        }
    }
}
