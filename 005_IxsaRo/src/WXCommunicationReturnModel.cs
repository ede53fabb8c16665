/*
 * Generic result of a platform call: Result holds the typed data, and ReturnErrorMsgModel holds
 * the error fields when the call returned an error body. Result starts as default(T) and the error
 * model as null, so callers test which one was filled.
 */
namespace IxsaRo
{
    /// <summary>
    /// 公共向微信接口请求并返回data数据
    /// </summary>
    public class WXCommunicationReturnModel<T>
    {
        private T _result = default(T);                                  // 请求成功返回实体对象值
        private WeChatReturnMsgModel _returnErrorMsgModel = null;        // 请求成功但是返回错误参数
        /// <summary>
        /// 请公共请求成功返回实体对象值
        /// </summary>
        public T Result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// 请求成功但是返回错误参数
        /// </summary>
        public WeChatReturnMsgModel ReturnErrorMsgModel
        {
            get { return _returnErrorMsgModel; }
            set { _returnErrorMsgModel = value; }
        }
    }
}
