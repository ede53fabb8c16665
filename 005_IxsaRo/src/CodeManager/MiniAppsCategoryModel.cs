/*
 * Result of a category list request: errcode and errmsg plus a list of MiniAppsCategoryItemModel
 * entries. The list starts empty, so a response without categories leaves a zero-length list
 * unless the setter assigns null.
 */
using System.Collections.Generic;

namespace IxsaRo.CodeManager
{
    public class MiniAppsCategoryModel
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
        /// 类目信息
        /// </summary>
        private List<MiniAppsCategoryItemModel> _category_list = new List<MiniAppsCategoryItemModel>();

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
        /// 类目信息
        /// </summary>
        public List<MiniAppsCategoryItemModel> category_list
        {
            get { return _category_list; }
            set { _category_list = value; }
        }
    }
}
