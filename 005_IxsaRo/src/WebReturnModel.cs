/*
 * Generic envelope for this program's own web responses: a numeric Code, a message and a typed
 * Result. A new instance defaults to Code 0, a success message and a default(T) result, so code
 * building an error must set both Code and Msg.
 */
namespace IxsaRo
{
    public class WebReturnModel<T>
    {
        private int _code = 0;
        private string _msg = "成功!";
        private T _result = default(T);
        /// <summary>
        /// 接口返回值
        /// </summary>
        public int Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// 接口返回信息
        /// </summary>
        public string Msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        /// <summary>
        /// 接口返回参数
        /// </summary>
        public T Result
        {
            get { return _result; }
            set { _result = value; }
        }
    }
}
