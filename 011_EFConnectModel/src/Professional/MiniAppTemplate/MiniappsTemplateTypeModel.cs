namespace EF_Connect_Model.Professional.MiniAppTemplate
{
    /// <summary>
    /// 小程序模块类型模型
    /// </summary>
    public class MiniappsTemplateTypeModel
    {
        /// <summary>
        /// 模块名称
        /// </summary>
        public string TemplateName { get; set; }
        /// <summary>
        /// 模块说明
        /// </summary>
        public string TemplateRemark { get; set; }
    }
}
