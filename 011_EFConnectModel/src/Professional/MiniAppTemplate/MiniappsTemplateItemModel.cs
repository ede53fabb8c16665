using System;

namespace EF_Connect_Model.Professional.MiniAppTemplate
{
    /// <summary>
    /// 小程序模块ItemModel
    /// </summary>
    public class MiniappsTemplateItemModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 小程序模块类型
        /// </summary>

        public string MiniappsTemplateType { get; set; }

        /// <summary>
        /// 是否永久有效 1：永久有效 0：带有时间限制
        /// </summary>

        public bool IsPerpetual { get; set; }
        /// <summary>
        /// 模块终止时间
        /// </summary>

        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 模块开始时间
        /// </summary>

        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 是否绑定模板
        /// </summary>

        public bool IsBinddingApps { get; set; } = false;
    }
}
