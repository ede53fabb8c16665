/*
 * Wraps MinisappsTemplateOpera's template-to-mini-program binding operations in WebReturnModel
 * results. Each method creates a fresh MinisappsTemplateOpera and makes one call. A false, null or
 * empty outcome becomes a numbered error code and message; otherwise the value comes back with
 * only Result set. AppIdIsBinding is the exception and returns the raw bool. No state is shared
 * between calls, and nothing from BaseCore is used here.
 */
using IxsaRo;
using DalreZa;

namespace ObreRia
{
    public class MinisappsTemplate : BaseCore
    {
        /// <summary>
        /// 判断小程序模板是否已经绑定具体维护小程序
        /// </summary>
        /// <param name="tempId">小程序模板Id</param>
        /// <returns>是否绑定</returns>
        public static WebReturnModel<bool> TempIsBindingApps(string tempId)
        {
            // This default instance is replaced in both branches below, so its initial values
            // never reach the caller.
            WebReturnModel<bool> webReturnModel = new WebReturnModel<bool>();

            MinisappsTemplateOpera minisappsTemplateOpera = new MinisappsTemplateOpera();
            bool isBinding = minisappsTemplateOpera.TempIsBindingApps(tempId);

            // Unlike the other methods, both outcomes carry a code and message: 60012 when
            // unbound, 60013 when bound. Code alone therefore does not signal success, and callers
            // must read Result for the bool.
            if (!isBinding)
            {
                webReturnModel = new WebReturnModel<bool>
                {
                    Code = 60012,
                    Msg = "小程序模板未绑定小程序！",
                    Result = isBinding
                };
            }
            else
            {
                webReturnModel = new WebReturnModel<bool>
                {
                    Code = 60013,
                    Msg = "小程序模板已经绑定小程序！",
                    Result = isBinding
                };
            }

            return webReturnModel;
        }

        /// <summary>
        /// 绑定小程序模板与小程序
        /// </summary>
        /// <param name="tempId">小程序模板Id</param>
        /// <param name="appId">小程序AppId</param>
        /// <returns>绑定是否成功</returns>
        public static WebReturnModel<bool> BindingApps(string tempId, string appId)
        {
            WebReturnModel<bool> webReturnModel = new WebReturnModel<bool>();

            MinisappsTemplateOpera minisappsTemplateOpera = new MinisappsTemplateOpera();
            bool isBinding = minisappsTemplateOpera.BindingApps(tempId, appId);

            // On failure Result is forced to false with code 600010. On success only Result is
            // set, so Code and Msg keep WebReturnModel's defaults.
            if (!isBinding)
            {
                webReturnModel = new WebReturnModel<bool>
                {
                    Code = 600010,
                    Msg = "模板绑定小程序失败！",
                    Result = false
                };
            }
            else
            {
                webReturnModel = new WebReturnModel<bool>
                {
                    Result = isBinding
                };
            }

            return webReturnModel;
        }

        /// <summary>
        /// 获取小程序模版绑定的小程序AppId
        /// </summary>
        /// <param name="tempId">小程序模板Id</param>
        /// <returns>模版绑定的小程序AppId</returns>
        public static WebReturnModel<string> GetBindingAppid(string tempId)
        {
            WebReturnModel<string> webReturnModel = new WebReturnModel<string>();

            MinisappsTemplateOpera minisappsTemplateOpera = new MinisappsTemplateOpera();
            string appId = minisappsTemplateOpera.GetBindingAppid(tempId);

            // A null and an empty string both count as not bound, giving code 600011 with a null
            // Result.
            if (string.IsNullOrEmpty(appId))
            {
                webReturnModel = new WebReturnModel<string>
                {
                    Code = 600011,
                    Msg = "模板未绑定小程序或获取失败！",
                    Result = null
                };
            }
            else
            {
                webReturnModel = new WebReturnModel<string>
                {
                    Result = appId
                };
            }

            return webReturnModel;
        }

        /// <summary>
        /// 获取小程序模板对应的第三方模板库模板Id
        /// </summary>
        /// <param name="tempId">小程序模板Id</param>
        /// <returns>第三方模板库模板Id</returns>
        public static WebReturnModel<int?> GetMinisappThirdIdByTempId(string tempId)
        {
            WebReturnModel<int?> webReturnModel = new WebReturnModel<int?>();

            MinisappsTemplateOpera minisappsTemplateOpera = new MinisappsTemplateOpera();
            int? id = minisappsTemplateOpera.GetMinisappThirdIdByTempId(tempId);

            // Only null marks failure (600012); any integer, including 0, is passed back as a
            // successful template library Id.
            if(id == null)
            {
                webReturnModel = new WebReturnModel<int?>
                {
                    Code = 600012,
                    Msg = "系统异常或模板未绑定第三方模板库导致模板库的模板Id获取失败！",
                    Result = null
                };
            }
            else
            {
                webReturnModel = new WebReturnModel<int?>
                {
                    Result = id
                };
            }

            return webReturnModel;
        }

        /// <summary>
        /// 判断小程序是否已经绑定具体维护模板
        /// </summary>
        /// <param name="appId">小程序AppId</param>
        /// <returns>是否绑定</returns>
        public static bool AppIdIsBinding(string appId)
        {
            // Returns the lower layer's bool directly, with no WebReturnModel wrapping and no
            // error code.
            MinisappsTemplateOpera minisappsTemplateOpera = new MinisappsTemplateOpera();

            var o = minisappsTemplateOpera.AppIdIsBinding(appId);

            return o;
        }

        /// <summary>
        /// 小程序解绑模板
        /// </summary>
        /// <param name="appId">小程序AppId</param>
        /// <returns>结果</returns>
        public static WebReturnModel<bool> AppIdUnBinding(string appId)
        {
            WebReturnModel<bool> webReturnModel = new WebReturnModel<bool>();

            MinisappsTemplateOpera minisappsTemplateOpera = new MinisappsTemplateOpera();

            var o = minisappsTemplateOpera.AppIdUnBinding(appId);

            // A false result from AppIdUnBinding becomes code 600014 with Result false; true comes
            // back with only Result set.
            if (!o)
            {
                webReturnModel = new WebReturnModel<bool>
                {
                    Code = 600014,
                    Msg = "小程序从此模板解绑失败！",
                    Result = false
                };
            }
            else
            {
                webReturnModel = new WebReturnModel<bool>
                {
                    Result = o
                };
            }

            return webReturnModel;
        }
    }
}
