/*
 * Abstract base that gives derived classes the stored component access token, either as a raw
 * string or wrapped in a WXCommunicationReturnModel that carries an error when the token is
 * missing. Both helpers read the store on every call and cache nothing.
 */
using IxsaRo;
using DalreZa;
using QuareVan.MiniApps;

namespace ObreRia
{
    public abstract class BaseCore
    {
        public BaseCore()
        {
           
        }

        /// <summary>
        /// 获取服务令牌
        /// </summary>
        /// <returns></returns>
       internal static string GetComponent_Access_Token()
        {
            // Whatever the store returns is passed on, so null or empty reaches the caller
            // unchanged.
            BrilaVik_Component_Access_TokenOpera component_Access_TokenOpera = new BrilaVik_Component_Access_TokenOpera();
            string result =  component_Access_TokenOpera.GetToken();
            return result;
        }

        /// <summary>
        /// 获取服务令牌
        /// </summary>
        /// <returns></returns>
        internal static WXCommunicationReturnModel<string> GetComponent_Access_TokenModel()
        {
            BrilaVik_Component_Access_TokenOpera component_Access_TokenOpera = new BrilaVik_Component_Access_TokenOpera();
            string token = component_Access_TokenOpera.GetToken();
            // Null and empty both count as failure, reported as errcode 60001 with a null Result;
            // on success ReturnErrorMsgModel is null, and callers use that as the success signal.
            if (string.IsNullOrEmpty(token))
            {
                return new WXCommunicationReturnModel<string>
                {
                    ReturnErrorMsgModel = new WeChatReturnMsgModel
                    {
                        errcode = 60001,
                        errmsg = "Token错误",
                    },
                    Result = null,
                };
            }
            else
            {
                return new WXCommunicationReturnModel<string>
                {
                    ReturnErrorMsgModel = null,
                    Result = token,
                };
            }
         
        }
    }
}
