/*
 * Carries a user id and a list of template type names; both start non-null, as an empty string and
 * an empty list, until a caller assigns otherwise.
 */
using System.Collections.Generic;

namespace IxsaRo.MinisApp
{
    /// <summary>
    ///  用于小程序模板添加使用模型
    /// </summary>
    public class MiniappTemplateAddModel
    {
        private string openId = string.Empty;
        /// <summary>
        /// The getter hands out this same list, so callers that add to TemplateTypeNames change
        /// this instance's contents.
        /// </summary>
        private List<string> templateTypeNames = new List<string>();


        /// <summary>
        /// 用户id
        /// </summary>
        public string OpenId
        {
            get => openId;
            set => openId = value;
        }

        /// <summary>
        /// 模板类型列表
        /// </summary>
        public List<string> TemplateTypeNames { get => templateTypeNames; set => templateTypeNames = value; }
    }
}
