/*
 * Stores a mini-program's configuration under its appid by handing both to
 * AuthorizerMinisappsInfoOpera and returning that call's success flag unchanged.
 */
using IxsaRo;
using IxsaRo.AuthorizerMiniApps;
using DalreZa;

namespace ObreRia
{
    /// <summary>
    /// 授权小程序信息存储
    /// </summary>
    public class AuthorizerMinisappsInfo
    {
        public static bool Insert(string appId, AuthorizerMiniappsModel authorizerMiniappsModel)
        {
            AuthorizerMinisappsInfoOpera infoOpera = new AuthorizerMinisappsInfoOpera();
            bool result = infoOpera.Insert(appId, authorizerMiniappsModel);
            return result; 
        }
    }
}
