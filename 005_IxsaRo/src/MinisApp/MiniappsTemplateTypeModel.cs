/*
 * Names one template type and carries a free-text remark for it.
 */
namespace IxsaRo.MinisApp
{
    public class MiniappsTemplateTypeModel
    {
        public string TemplateName { get; set; }
        public string TemplateRemark { get; set; }
    }
}
