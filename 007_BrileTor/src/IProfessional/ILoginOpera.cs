/*
 * Contract for logging in, changing a password and finding the account behind an openId.
 */
using IxsaRo.Login;
namespace BrilaVik_Third_IProfessional.Login
{
    public interface ILoginOpera
    {
        string Login(AccountPasdModel model);
        bool PutUpdatePasd(UpdatePasdModel updatePasdModel);
        AccountModel GetAccountByOpenId(string openId);
    }
}
