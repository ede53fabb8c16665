/*
 * Holds settings with defaults: empty scene, page "pages/index", width 430 and Is_hyaline false,
 * so a new instance carries these until changed.
 */
namespace IxsaRo.AuthorizerMiniApps
{
    public class WxaCodeModel
    {
        string _scene = string.Empty;
        string _page = "pages/index";
        int _width = 430;
        bool _is_hyaline = false;

        public string Scene { get => _scene; set => _scene = value; }
        public string Page { get => _page; set => _page = value; }
        public int Width { get => _width; set => _width = value; }
        public bool Is_hyaline { get => _is_hyaline; set => _is_hyaline = value; }

    }
}
