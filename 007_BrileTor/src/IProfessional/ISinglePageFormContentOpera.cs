/*
 * Contract for a single page's forms, keyed by app template id: whether a form header exists or
 * has started, the form names, the default or a named form read whole or by page and count, and
 * adding content under a header id.
 */
using System.Collections.Generic;
using IxsaRo.SinglePage;
namespace BrilaVik_Third_IProfessional.SinglePage
{
    public interface ISinglePageFormContentOpera
    {
        bool FormHeaderExist(string appTemplateId);
        bool FormHeaderExistFormIsStart(string appTemplateId);
        List<string> GetAllFormName(string appTemplateId);
        string GetDefaultFormHeaderId(string appTemplateId);
        SinglePageFormInfoModel GetDefault(string appTemplateId);
        SinglePageFormInfoModel GetDefaultPaging(string appTemplateId, int page, int count);
        SinglePageFormInfoModel GetByName(string appTemplateId, string name);
        SinglePageFormInfoModel GetByName(string appTemplateId, string name, int page, int count);
        bool InsertContent(string formHeaderId, string formContent);
    }
}
