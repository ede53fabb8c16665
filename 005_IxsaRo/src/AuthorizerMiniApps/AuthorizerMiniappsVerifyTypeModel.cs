/*
 * Wraps one integer id, zero until a caller sets it.
 */
namespace IxsaRo.AuthorizerMiniApps
{
    public class AuthorizerMiniappsVerifyTypeModel
    {
        int _id = 0;
        public int id { get => _id; set => _id = value; }
    }
}
