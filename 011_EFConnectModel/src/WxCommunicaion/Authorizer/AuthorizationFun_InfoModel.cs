/*
 * One entry of an authorized function list, holding a single funcscope_category object that starts
 * null and stays null until assigned.
 */
using IxsaRo.Authorizer;
namespace EF_Connect_Model.WxCommunicaion.Authorizer
{
    /// <summary>
    /// 小程序方法列表
    /// </summary>
    public class AuthorizationFun_InfoModel
    {

        private AuthorizationFunId_InfoModel _funcscope_category = null;
        /// <summary>
        /// 权限集ID
        /// </summary>

        public AuthorizationFunId_InfoModel funcscope_category { get => _funcscope_category; set => _funcscope_category = value; }
    }

}
