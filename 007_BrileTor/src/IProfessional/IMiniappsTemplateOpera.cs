/*
 * Contract for mini-app templates: creating them for the account behind an openId, binding and
 * unbinding an app id, and reading a template's bound app id, third-party template id, or an
 * account's whole list.
 */
using System.Collections.Generic;
using IxsaRo.MinisApp;
namespace BrilaVik_Third_IProfessional.MinisApp
{
    public interface IMiniappsTemplateOpera
    {
        string InsertTemplate(string openId, string templateTypeName);
        List<string> InsertTemplates(MiniappTemplateAddModel miniappTemplateAddModel);
        bool TempIsBindingApps(string tempId);
        bool BindingApps(string tempId, string appId);
        string GetBindingAppid(string tempId);
        List<MiniappsTemplateModel> GetMiniappsTemplates(string openId);
        int? GetMinisappThirdIdByTempId(string tempId);
        bool AppIdIsBinding(string appId);
        bool AppIdUnBinding(string appId);
    }
}
