/*
 * Joins a template's info item and its record item in one object; neither is initialised, so
 * either may be null.
 */
namespace IxsaRo.MinisApp
{
    /// <summary>
    /// 模板总模型，整合信息模型，和数据库数据模型
    /// </summary>
    public class MiniappsTemplateModel
    {
        public MiniappsInfoItemModel miniappsInfoItemModel { get; set; }

        public MiniappsTemplateItemModel miniappsTemplateItemModel { get; set; }
    }
}
