/*
 * Contract for storing a single page's main record and reading it back by app template id.
 */
using IxsaRo.SinglePage;
namespace BrilaVik_Third_IProfessional.SinglePage
{
    public interface ISinglePageMainOpera
    {
        bool Insert(SinglePageMainModel singlePageMain);
        SinglePageMainModel GetSinglePageMain(string appTemplateId);
    }
}
