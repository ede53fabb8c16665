using System;

namespace EF_Connect_Model.Professional.SinglePage
{
    /// <summary>
    /// SinglePage表单时间模型
    /// </summary>
    public class SinglePageFormDateTimeModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 表单时间名称
        /// </summary>
        public string Name { get; set; }
    }
}
