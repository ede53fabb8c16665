/*
 * Contract for listing all template types and reading a type's third-party template id.
 */
using System.Collections.Generic;
using IxsaRo.MinisApp;
namespace BrilaVik_Third_IProfessional.MinisApp
{
    public interface IMiniappsTemplateTypeOpera
    {
        List<MiniappsTemplateTypeModel> GetAllTemplateTypes();
        int GetThirdTemplateIdById(int id);
    }
}
