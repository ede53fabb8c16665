using System;

namespace EF_Connect_Model.Professional.SinglePage
{
    /// <summary>
    /// SinglePage填表模型
    /// </summary>
    public class SinglePageFormModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int? Sort { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string ModuleType { get; set; }
        /// <summary>
        /// ModuleId
        /// </summary>
        public Guid? ModuleId { get; set; }
        /// <summary>
        /// 表单Id
        /// </summary>
        public Guid? FormId { get; set; }
    }
}
