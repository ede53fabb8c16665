/*
 * Holds a pre-authorization code and its expiry. Unlike the token models, the expiry is kept as a
 * string and drives no derived times.
 */
namespace IxsaRo.Pre_Auth_Code
{
    public class Pre_Auth_CodeModel
    {
        private string _pre_auth_code = string.Empty;
        private string _expires_in = string.Empty;

        /// <summary>
        /// 预授权码
        /// </summary>
        public string pre_auth_code
        {
            get { return _pre_auth_code; }
            set { _pre_auth_code = value; }
        }

        /// <summary>
        /// 过期时间
        /// </summary>
        public string expires_in
        {
            get { return _expires_in; }
            set { _expires_in = value; }
        }
    }
}
