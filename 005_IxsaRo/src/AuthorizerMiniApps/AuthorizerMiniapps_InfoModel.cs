/*
 * Collects a record's display strings and its nested type, business and program models in one
 * object. String fields start empty while the four nested model fields start null, so reading
 * through service_type_info, verify_type_info, business_info or miniprograminfo needs a null check
 * until they are assigned.
 */
namespace IxsaRo.AuthorizerMiniApps
{
    public class AuthorizerMiniapps_InfoModel
    {
        string _nick_name = string.Empty;
        string _head_img = string.Empty;
        /// <summary>
        /// The two type models each carry only an integer id.
        /// </summary>
        AuthorizerMiniappsServerTypeModel _service_type_info = null;
        AuthorizerMiniappsVerifyTypeModel _verify_type_info = null;
        string _user_name = string.Empty;
        string _signature = string.Empty;
        string _principal_name = string.Empty;
        AuthorizerMiniappsBusinessModel _business_info = null;
        string _qrcode_url = string.Empty;
        /// <summary>
        /// Going deeper, miniprograminfo leads on to network and categories, which also start null
        /// inside that model.
        /// </summary>
        AuthorizerMiniappsProgramModel _miniprograminfo = null;
        public string nick_name { get => _nick_name; set => _nick_name = value; }
        public string head_img { get => _head_img; set => _head_img = value; }
        public AuthorizerMiniappsServerTypeModel service_type_info { get => _service_type_info; set => _service_type_info = value; }
        public AuthorizerMiniappsVerifyTypeModel verify_type_info { get => _verify_type_info; set => _verify_type_info = value; }
        public string user_name { get => _user_name; set => _user_name = value; }
        public string signature { get => _signature; set => _signature = value; }
        public string principal_name { get => _principal_name; set => _principal_name = value; }
        public AuthorizerMiniappsBusinessModel business_info { get => _business_info; set => _business_info = value; }
        public string qrcode_url { get => _qrcode_url; set => _qrcode_url = value; }
        public AuthorizerMiniappsProgramModel miniprograminfo { get => _miniprograminfo; set => _miniprograminfo = value; }
    }
}
