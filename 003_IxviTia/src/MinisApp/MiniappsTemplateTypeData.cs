/*
 * Reads template type data from the MiniappsTemplateType routes: one GET returns every type, and
 * another maps an int id to another int id.
 */
using System.Collections.Generic;
using DormeVik;
using IxsaRo.MinisApp;

namespace IxviTia.MinisApp
{
    public class MiniappsTemplateTypeData
    {
        /// <summary>
        /// 获取模板类型集
        /// </summary>
        /// <returns></returns>
        public List<MiniappsTemplateTypeModel> GetAllTemplateTypes()
        {
            // The empty list is discarded by the next assignment, so the caller gets the reply as
            // is.
            List<MiniappsTemplateTypeModel> miniappsTemplateTypeModels = new List<MiniappsTemplateTypeModel>();
            miniappsTemplateTypeModels = WebApiHelper.GetDataFromEF<List<MiniappsTemplateTypeModel>>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplateType/GetAllTemplateTypes/"
                                  , EnumSet.WebMethod.GET
                                  , null, "application/json; charset=utf-8");
            return miniappsTemplateTypeModels;
        }

        /// <summary>
        /// 根据第三方模板编号获取自身模板编号
        /// </summary>
        /// <returns></returns>
        public int GetThirdTemplateIdById(int id)
        {
            // The int id is appended to the path as decimal text, so 7 gives
            // ".../GetThirdTemplateIdById/7", and the reply is read as a non-nullable int.
            int returnData = WebApiHelper.GetDataFromEF<int>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplateType/GetThirdTemplateIdById/" + id
                                 , EnumSet.WebMethod.GET
                                 , null, "application/json; charset=utf-8");
            return returnData;
        }
    }
}
