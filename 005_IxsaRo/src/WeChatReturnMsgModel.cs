/*
 * Error body of a platform response: the numeric errcode, the returned errmsg and ErrmsgExplain, a
 * separate slot for a readable explanation kept next to the raw text. errcode starts at 0 and both
 * texts start empty.
 */
namespace IxsaRo
{
    /// <summary>
    /// 向微信发起成功请求的返回错误信息
    /// </summary>
    public class WeChatReturnMsgModel
    {
        private int _errcode = 0;               // 错误编码
        private string _errmsg = string.Empty;  // 错误码原来信息
        private string _errmsgExplain = string.Empty;  // 错误码说明
        /// <summary>
        /// 错误码
        /// </summary>
        public int errcode
        {
            get { return _errcode; }
            set { _errcode = value; }
        }

        /// <summary>
        /// 错误码信息
        /// </summary>
        public string errmsg
        {
            get { return _errmsg; }
            set { _errmsg = value; }
        }

        /// <summary>
        /// 错误码解释信息
        /// </summary>
        public string ErrmsgExplain
        {
            get { return _errmsgExplain; }
            set { _errmsgExplain = value; }
        }
    }
}
