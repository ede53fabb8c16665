/*
 * Implements IOpenIdInfoOpera by passing an openId straight to its own OpenIdInfoData and
 * returning the short user model it gives back, with nothing checked or changed.
 */
using BrilaVik_Third_IProfessional.Login;
using IxsaRo.Login;
using IxviTia.Login;

namespace BrileTor.Login
{
    public class OpenIdInfoOpera: IOpenIdInfoOpera
    {
        private OpenIdInfoData openIdInfoData = null;

        public OpenIdInfoOpera()
        {
            openIdInfoData = new OpenIdInfoData();
        }

        /// <summary>
        /// 通过openId获取简要信息
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        public UserOpenInfoShortModel GetOpenInfo(string openId)
        {
            return openIdInfoData.GetOpenInfo(openId);
        }
    }
}
