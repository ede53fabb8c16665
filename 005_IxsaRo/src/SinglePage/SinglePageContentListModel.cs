/*
 * Describes one optional content block of a page: its sort position, module type and id, extra
 * info and template id.
 */
using System;

namespace IxsaRo.SinglePage
{
    /// <summary>
    /// 单页主体内容列表
    /// </summary>
    public class SinglePageContentListModel
    {
        public int? DivSort { get; set; }
        public string ModuleType { get; set; }
        public Guid? ModuleId { get; set; }

        public string ExtInfo { get; set; }
        public Guid? AppsTemplateId { get; set; }

    }
}
