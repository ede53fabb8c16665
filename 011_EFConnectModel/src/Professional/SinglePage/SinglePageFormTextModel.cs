using System;

namespace EF_Connect_Model.Professional.SinglePage
{
    /// <summary>
    /// SinglePage表单文本模型
    /// </summary>
    public class SinglePageFormTextModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 文本名称
        /// </summary>
        public string Name { get; set; }
    }
}
