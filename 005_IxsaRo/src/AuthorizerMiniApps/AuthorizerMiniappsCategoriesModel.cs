namespace IxsaRo.AuthorizerMiniApps
{
    public class AuthorizerMiniappsCategoriesModel
    {
        /// <summary>
        /// Both fields are private with no properties, so serializers bound to public members never
        /// fill or emit them.
        /// </summary>
        string _first = string.Empty;
        string _second = string.Empty;

    }
}
