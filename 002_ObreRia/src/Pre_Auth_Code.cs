/*
 * Fetches a pre-authorization code in two steps. First it obtains the component access token
 * through GetComponent_Access_TokenModel, then it passes that token to
 * QuareVan.MiniApps.Pre_Auth_Code.Get. A missing token returns early with the token call's errcode
 * and errmsg. A null response gives code 90001; otherwise Result holds the pre_auth_code string.
 */
using IxsaRo;
using IxsaRo.Pre_Auth_Code;
using QuareVan.MiniApps;

namespace ObreRia
{
    public class Pre_Auth_Code : BaseCore
    {
        /// <summary>
        /// 获取预授权码
        /// </summary>
        public static WebReturnModel<string> Get()
        {
            var cat = GetComponent_Access_TokenModel();

            if (string.IsNullOrEmpty(cat.Result))
            {
                return new WebReturnModel<string>
                {
                    Code = cat.ReturnErrorMsgModel.errcode,
                    Msg = cat.ReturnErrorMsgModel.errmsg,
                    Result = cat.Result
                };
            }
            var temp = QuareVan.MiniApps.Pre_Auth_Code.Get(cat.Result);

            var o = temp.Result;

            WebReturnModel<string> webReturnModel = new WebReturnModel<string>();

            // Only a null Result counts as failure; a non-null model with a null or empty
            // pre_auth_code is still returned as success.
            if (o == null)
            {
                webReturnModel = new WebReturnModel<string>
                {
                    Code = 90001,
                    Msg = "预授权码获取失败！",
                    Result = null
                };
            }
            else
            {
                webReturnModel = new WebReturnModel<string>
                {
                    Result = o.pre_auth_code
                };
            }

            return webReturnModel;
        }
    }
}
