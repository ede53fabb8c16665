/*
 * Holds two strings, first and second, which start empty rather than null until assigned.
 */
namespace IxsaRo.AuthorizerMiniApps
{
    public class AuthorizerMiniappsCategoriesModel
    {
        string _first = string.Empty;
        string _second = string.Empty;

        public string first { get => _first; set => _first = value; }
        public string second { get => _second; set => _second = value; }
    }
}
