/*
 * Result of a page list request: errcode and errmsg plus page_list, a list of page path strings.
 * The list starts empty, so it is non-null unless a caller assigns null to it.
 */
using System.Collections.Generic;

namespace IxsaRo.CodeManager
{
    public class MiniappsPageModel
    {
        /// <summary>
        /// 错误信息
        /// </summary>
        private string _errmsg = string.Empty;
        /// <summary>
        /// 请求码
        /// </summary>
        private int _errcode = 0;
        /// <summary>
        /// 页面信息
        /// </summary>
        private List<string> _page_list = new List<string>();

        /// <summary>
        /// 请求码
        /// </summary>
        public int errcode
        {
            get { return _errcode; }
            set { _errcode = value; }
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
        /// 页面信息
        /// </summary>
        public List<string> page_list
        {
            get { return _page_list; }
            set { _page_list = value; }
        }
    }
}
