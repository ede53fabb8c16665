/*
 * Carries a status code and message; the defaults, -1 and a fixed error text, describe a failure
 * until they are overwritten.
 */
namespace DormeVik.EFModel
{
    public class CodeModel
    {
        private int _code = -1;
        public int Code { get { return _code; } set { _code = value; } }
        private string _msg = "系统错误!";
        public string Msg { get { return _msg; } set { _msg = value; } }
    }
}
