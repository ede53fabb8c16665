using System;

namespace EF_Connect_Model.Professional.SinglePage
{
    /// <summary>
    /// SinglePage内容列表模型
    /// </summary>
    public class SinglePageContentListModel
    {
        /// <summary>
        /// 显示层位置
        /// </summary>
        public int? DivSort { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string ModuleType { get; set; }
        /// <summary>
        /// ModuleId
        /// </summary>
        public Guid? ModuleId { get; set; }
        /// <summary>
        /// 扩展信息
        /// </summary>
        public string ExtInfo { get; set; }
        /// <summary>
        /// MinappsTempLateId
        /// </summary>
        public Guid? AppsTemplateId { get; set; }
    }
}
