using System.Collections.Generic;

namespace IxsaRo.CodeManager
{
    /// <summary>
    /// This is the jump rule query response. Its errcode defaults to -1, so an unfilled instance
    /// reads as an error.
    /// </summary>
    public class QrcodeJumpReturnModel
    {

        /// <summary>
        /// 当前已添加成功的规则数组
        /// </summary>
        private List<QrcodeJumpModel> _rule_list = new List<QrcodeJumpModel>();

        /// <summary>
        /// 当前二维码跳转开关（0表示关闭 1表示开启）
        /// </summary>
        private int _qrcodejump_open = -1;

        /// <summary>
        ///  返回码
        /// </summary>
        private int _errcode = -1;

        /// <summary>
        /// 当前已添加成功的规则个数
        /// </summary>
        private int _list_size = -1;

        /// <summary>
        /// 错误信息
        /// </summary>
        private string _errmsg = string.Empty;

        /// <summary>
        /// 已使用的公共规则数量
        /// </summary>
        private int _qrcodejump_pub_quota = -1;

        /// <summary>
        /// 当前已添加成功的规则数组
        /// </summary>
        public List<QrcodeJumpModel> rule_list
        {
            get { return _rule_list; }
            set { _rule_list = value; }
        }

        /// <summary>
        /// 当前二维码跳转开关（0表示关闭 1表示开启）
        /// </summary>
        public int qrcodejump_open
        {
            // 0 means off and 1 means on, and -1 means not returned.
            get { return _qrcodejump_open; }
            set { _qrcodejump_open = value; }
        }

        /// <summary>
        ///  返回码
        /// </summary>
        public int errcode
        {
            // Unlike the other models, the default here is -1, so success requires an explicit 0.
            get { return _errcode; }
            set { _errcode = value; }
        }

        /// <summary>
        /// 当前已添加成功的规则个数
        /// </summary>
        public int list_size
        {
            // -1 means no count was returned; otherwise this should match rule_list.Count.
            get { return _list_size; }
            set { _list_size = value; }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string errmsg
        {
            get { return _errmsg; }
            set { _errmsg = value; }
        }

        /// <summary>
        /// 已使用的公共规则数量
        /// </summary>
        public int qrcodejump_pub_quota
        {
            // This is the count of public rules used, and -1 means it was not provided.
            get { return _qrcodejump_pub_quota; }
            set { _qrcodejump_pub_quota = value; }
        }
    }
}
