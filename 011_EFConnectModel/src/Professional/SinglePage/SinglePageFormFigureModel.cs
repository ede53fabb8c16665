using System;

namespace EF_Connect_Model.Professional.SinglePage
{
    /// <summary>
    /// SinglePage表单数字模型
    /// </summary>
    public class SinglePageFormFigureModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 表单数字名称
        /// </summary>
        public string Name { get; set; }
    }
}
