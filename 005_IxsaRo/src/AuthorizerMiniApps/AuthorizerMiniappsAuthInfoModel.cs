/*
 * Holds an authorizer's app id and refresh token as two string properties, each backed by a field
 * that starts empty rather than null.
 */
namespace IxsaRo.AuthorizerMiniApps
{
    public class AuthorizerMiniappsAuthInfoModel
    {
        public AuthorizerMiniappsAuthInfoModel()
        {

        }

        private string _authorizer_appid = string.Empty;

        public string authorizer_appid
        {
            get { return _authorizer_appid; }
            // Stores any assigned value, null included, without checking it.
            set { _authorizer_appid = value; }
        }


        private string _authorizer_refresh_token = string.Empty;

        public string authorizer_refresh_token
        {
            get { return _authorizer_refresh_token; }
            set { _authorizer_refresh_token = value; }
        }
    }
}
