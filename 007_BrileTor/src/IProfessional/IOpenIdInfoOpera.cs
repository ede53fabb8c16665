/*
 * Contract for reading a short user profile by openId.
 */
using IxsaRo.Login;
namespace BrilaVik_Third_IProfessional.Login
{
    public interface IOpenIdInfoOpera
    {
        UserOpenInfoShortModel GetOpenInfo(string openId);
    }
}
