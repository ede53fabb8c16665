/*
 * Describes one template record: its id, its type, whether it is perpetual, optional end and
 * create times, and whether apps are bound.
 */
using System;

namespace IxsaRo.MinisApp
{
    /// <summary>
    /// 模板数据模型
    /// </summary>
    public class MiniappsTemplateItemModel
    {
        public Guid ID { get; set; }
        public string MiniappsTemplateType { get; set; }
        public bool IsPerpetual { get; set; } = false;
        public DateTime? EndTime { get; set; }
        public DateTime? CreateTime { get; set; }

        public bool IsBinddingApps { get; set; }

    }
}
