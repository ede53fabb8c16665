namespace EF_Connect_Model.Professional.MiniAppTemplate
{
    /// <summary>
    /// 小程序模块模型
    /// </summary>
    public class MiniappsTemplateModel
    {
        /// <summary>
        /// 小程序信息模型
        /// </summary>
        public MiniappsInfoItemModel miniappsInfoItemModel { get; set; }
        /// <summary>
        /// 小程序模块ItemModel
        /// </summary>
        public MiniappsTemplateItemModel miniappsTemplateItemModel { get; set; }
    }
}
