using EF_Connect_Model.Professional.Login;
using System.Linq;

namespace EF_Connect_Controller.Professional
{
    public partial class LoginController
    {
        /// <summary>
        /// The login reached from the openId through its union id, with its state's name.
        /// </summary>
        private AccountModel GetAccountByOpenId(string openId)
        {
            return _context.BrilaVik_UserOpenInfoTableSet.Where(open => open.OpenId == openId)
                .Select(open => open.BrilaVik_UnionIdTable.BrilaVik_LoginTable)
                .Where(login => login != null)
                .Select(login => new AccountModel()
                {
                    Login = login.Login,
                    Phone = login.Phone,
                    State = login.BrilaVik_LoginStateTable.StateName
                }).SingleOrDefault();
        }
    }
}
