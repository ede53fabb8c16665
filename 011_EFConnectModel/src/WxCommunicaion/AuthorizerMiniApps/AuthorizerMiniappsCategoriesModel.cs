namespace EF_Connect_Model.WxCommunicaion.AuthorizerMiniApps
{
    /// <summary>
    /// 小程序类目
    /// </summary>
    public class AuthorizerMiniappsCategoriesModel
    {
        /// <summary>
        /// Only private fields exist, with no properties, so a serializer working from public
        /// properties never fills these. Every instance keeps empty strings.
        /// </summary>
        private string _first = string.Empty;
        private string _second = string.Empty;
    }
}
