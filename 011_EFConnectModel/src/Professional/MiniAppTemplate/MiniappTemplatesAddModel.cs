/*
 * Input for adding templates: one OpenId and a list of template type names, the list starting
 * empty so a new instance holds zero names rather than null.
 */
using System.Collections.Generic;

namespace EF_Connect_Model.Professional.MiniAppTemplate
{
    /// <summary>
    /// 小程序模块集合添加模型
    /// </summary>
    public class MiniappTemplatesAddModel
    {

        private string openId = string.Empty;

        private List<string> templateTypeNames = new List<string>();
        /// <summary>
        /// OpenId
        /// </summary>

        public string OpenId { get => openId; set => openId = value; }
        /// <summary>
        /// 小程序模块类型名称集合
        /// </summary>

        public List<string> TemplateTypeNames { get => templateTypeNames; set => templateTypeNames = value; }
    }
}
