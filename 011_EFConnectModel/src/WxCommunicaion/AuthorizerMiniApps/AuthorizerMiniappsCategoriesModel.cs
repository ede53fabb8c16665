/*
 * Holds one first-level and one second-level category name of a mini program.
 */
namespace EF_Connect_Model.WxCommunicaion.AuthorizerMiniApps
{
    /// <summary>
    /// 小程序类目
    /// </summary>
    public class AuthorizerMiniappsCategoriesModel
    {
        /// <summary>
        /// Both start empty rather than null until assigned.
        /// </summary>
        private string _first = string.Empty;
        private string _second = string.Empty;

        public string first { get => _first; set => _first = value; }
        public string second { get => _second; set => _second = value; }
    }
}
