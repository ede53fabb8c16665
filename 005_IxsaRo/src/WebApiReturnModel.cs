/*
 * Wraps an API result of any type T together with a status code and a message; a new instance
 * starts as code 0 with the message 成功！ and a default result.
 */
namespace IxsaRo
{
    /// <summary>
    ///  返回结果模型
    /// </summary>
    public class WebApiReturnModel<T>
    {
        /// <summary>
        /// Code and Msg both start with their success values, so a caller reporting failure has to
        /// overwrite both.
        /// </summary>
        private int code = 0;
        private string msg = "成功！";
        /// <summary>
        /// default(T) is null for reference types and the zero value for value types.
        /// </summary>
        private T result = default(T);

        /// <summary>
        ///  状态码
        /// </summary>
        public int Code
        {
            get => code;
            set => code = value;
        }

        /// <summary>
        /// 消息
        /// </summary>
        public string Msg
        {
            get => msg;
            set => msg = value;
        }

        /// <summary>
        ///  结果
        /// </summary>
        public T Result
        {
            get => result;
            set => result = value;
        }

    }




}
