/*
 * Writes and reads the main record of a single-page form through the MiniappsTemplate_SP_Main
 * routes, with one request per method and the reply returned as received.
 */
using DormeVik;
using IxsaRo.SinglePage;
namespace IxviTia.SinglePage
{
    /// <summary>
    /// 单页表单（主表信息）
    /// </summary>
    public class SinglePageMain
    {
        /// <summary>
        /// 插入单页表单主表
        /// </summary>
        /// <param name="singlePageMain"></param>
        /// <returns></returns>
        public bool Insert(SinglePageMainModel singlePageMain)
        {
            // The whole model is POSTed as JSON and the route carries no id, so any identifying
            // values must already be set on the model.
            bool returnData = WebApiHelper.GetDataFromEF<bool, SinglePageMainModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate_SP_Main/Insert"
                                  , EnumSet.WebMethod.POST
                                  , singlePageMain, "application/json; charset=utf-8");

            return returnData;
        }


        /// <summary>
        /// 根据模板编号获取单页表单
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <returns></returns>
        public SinglePageMainModel GetSinglePageMain(string appTemplateId)
        {
            // The template id is the last path segment of a GET with no body, and the model is
            // returned without a null check.
            SinglePageMainModel returnData = WebApiHelper.GetDataFromEF<SinglePageMainModel>(AppConfigurtaionServices.Configuration["Appsettings:dataBasePath"], "api/MiniappsTemplate_SP_Main/GetSinglePageMain/" + appTemplateId
                                  , EnumSet.WebMethod.GET
                                  , null, "application/json; charset=utf-8");
            return returnData;
        }
    }
}
