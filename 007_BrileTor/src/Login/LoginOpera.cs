/*
 * Implements ILoginOpera by handing each call unchanged to a LoginData object that each LoginOpera
 * creates in its constructor. Password login, password change and account lookup by openId all go
 * through that one data object, and its results are returned as they are, with no checks or
 * conversion in this layer.
 */
using BrilaVik_Third_IProfessional.Login;
using IxsaRo.Login;
using IxviTia.Login;

namespace BrileTor.Login
{
    public class LoginOpera: ILoginOpera
    {
        /// <summary>
        /// Set once in the constructor and used by every method. Nothing here reassigns it.
        /// </summary>
        private LoginData loginData = null;

        public LoginOpera()
        {
            loginData = new LoginData();
        }

        /// <summary>
        /// 账号登录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string Login(AccountPasdModel model)
        {
            return loginData.Login(model);
        }

        /// <summary>
        /// 更新密码
        /// </summary>
        /// <param name="updatePasdModel"></param>
        /// <returns></returns>
        public bool PutUpdatePasd(UpdatePasdModel updatePasdModel)
        {
            return loginData.PutUpdatePasd(updatePasdModel);
        }

        /// <summary>
        /// 根据openId获取登录账号信息
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        public AccountModel GetAccountByOpenId(string openId)
        {
            return loginData.GetAccountByOpenId(openId);
        }
    }
}
