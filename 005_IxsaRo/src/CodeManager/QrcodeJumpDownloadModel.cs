/*
 * Holds the file name and text content returned by the QR-code jump download call, alongside
 * whatever its WeChatReturnMsgModel base carries.
 */
namespace IxsaRo.CodeManager
{
    /// <summary>
    /// 二维码规则校验文件
    /// </summary>
    public class QrcodeJumpDownloadModel : WeChatReturnMsgModel
    {
        /// <summary>
        /// Both fields start as empty strings, not null.
        /// </summary>
        private string _file_name = string.Empty;
        private string _file_content = string.Empty;

        /// <summary>
        /// 文件名称
        /// </summary>
        public string file_name { get => _file_name; set => _file_name = value; }
        /// <summary>
        /// 文件内容
        /// </summary>
        public string file_content { get => _file_content; set => _file_content = value; }
    }
}
