/*
 * Sends a common parameter relation record to the data service by POSTing it as JSON to the
 * CommonMapInfo Insert route, and hands back the service's boolean reply.
 */
using DormeVik;
using IxsaRo.Common;

namespace IxviTia.Common
{
    public class CommonMapData
    {
        /// <summary>
        /// 写入公共参数关系数据
        /// </summary>
        /// <param name="commonMapModel"></param>
        /// <returns></returns>
        public bool Insert(CommonMapModel commonMapModel)
        {
            // The base address is read from configuration on every call.
            bool returnData = WebApiHelper.GetDataFromEF<bool, CommonMapModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/CommonMapInfo/Insert"
                                  , EnumSet.WebMethod.POST
                                  , commonMapModel, "application/json; charset=utf-8");
            return returnData;
        }
    }
}
