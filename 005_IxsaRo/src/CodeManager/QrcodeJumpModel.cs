/*
 * Describes one QR code jump rule: its prefix, target environment, check state, permanent-jump
 * flag, path, and the debug URLs supplied with it. Every integer field starts at -1. For State
 * that equals the documented failure code, so an instance never filled from a response reads the
 * same as a failed check. Instances fill QrcodeJumpReturnModel.rule_list.
 */
using System.Collections.Generic;

namespace IxsaRo.CodeManager
{
    public class QrcodeJumpModel
    {
        /// <summary>
        /// 规则前缀
        /// </summary>
        private string _prefix = string.Empty;
        /// <summary>
        /// 投放环境（1为开发版，2为体验版,3为正式版）
        /// </summary>
        private int _open_version = -1;
        /// <summary>
        /// 检测出来的规则状态,0表示检测还在处理中,1表示通过,-1表示失败,2表示检测超时
        /// </summary>
        private int _state = -1;
        /// <summary>
        /// 是否永久跳转（1表示符合永久链接规则）
        /// </summary>
        private int _permit_sub_rule = -1;
        /// <summary>
        /// 微信侧返回的小程序文件路径
        /// </summary>
        private string _path = string.Empty;
        /// <summary>
        /// 开发者传进来的落地页URL
        /// </summary>
        private List<string> _debug_url = new List<string>();

        /// <summary>
        /// 规则前缀
        /// </summary>
        public string prefix
        {
            get { return _prefix; }
            set { _prefix = value; }
        }
        /// <summary>
        /// 投放环境（1为开发版，2为体验版,3为正式版）
        /// </summary>
        public int Open_version
        {
            // Reads -1 until set, which is none of the documented values 1 to 3.
            get { return _open_version; }
            set { _open_version = value; }
        }
        /// <summary>
        /// 检测出来的规则状态,0表示检测还在处理中,1表示通过,-1表示失败,2表示检测超时
        /// </summary>
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// 是否永久跳转（1表示符合永久链接规则）
        /// </summary>
        public int Permit_sub_rule
        {
            // Also -1 until set, so any value other than 1 reads as not permanent.
            get { return _permit_sub_rule; }
            set { _permit_sub_rule = value; }
        }
        /// <summary>
        /// 微信侧返回的小程序文件路径
        /// </summary>
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        /// <summary>
        /// 开发者传进来的落地页URL
        /// </summary>
        public List<string> Debug_url
        {
            // Starts as an empty list, not null.
            get { return _debug_url; }
            set { _debug_url = value; }
        }
    }
}
