using System;

namespace EF_Connect_Model.Professional.SinglePage
{
    /// <summary>
    /// SinglePage表单头部模型
    /// </summary>
    public class SinglePageFormHeaderModel
    {
        /// <summary>
        /// 表单头部
        /// </summary>
        public string FromHeader { get; set; }
        /// <summary>
        /// MinappsTempLateId
        /// </summary>
        public Guid? AppsTemplateId { get; set; }
    }
}
