/*
 * Places one form element on a page through its optional sort order, module type, module id and
 * form id.
 */
using System;

namespace IxsaRo.SinglePage
{
    /// <summary>
    /// 表单模型
    /// </summary>
    public class SinglePageFormModel
    {
        public int? Sort { get; set; }
        public string ModuleType { get; set; }
        public Guid? ModuleId { get; set; }

        public Guid? FormId { get; set; }


    }

}
