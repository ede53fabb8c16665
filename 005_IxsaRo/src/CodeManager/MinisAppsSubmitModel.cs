using System.Collections.Generic;

namespace IxsaRo.CodeManager
{
    /// <summary>
    /// 小程序提交审核所输入参数的实体类
    /// </summary>
    public class MinisAppsSubmitModel
    {
        /// <summary>
        ///审核项信息
        /// </summary>
        private List<MinisAppsSubmitItemModel> _item_list = new List<MinisAppsSubmitItemModel>();
        /// <summary>
        ///审核项信息
        /// </summary>
        public List<MinisAppsSubmitItemModel> item_list
        {
            // This list starts empty. The callers fill it before the audit request is sent.
            get { return _item_list; }
            set { _item_list = value; }
        }
    }

    /// <summary>
    /// 小程序提交审核项
    /// </summary>
    public class MinisAppsSubmitItemModel
    {
        /// <summary>
        /// 小程序提交审核页面
        /// </summary>
        private string _address = string.Empty;
        /// <summary>
        /// 小程序提交审核标签，页面标签以空格作分割
        /// </summary>
        private string _tag = string.Empty;
        /// <summary>
        /// 一级类目
        /// </summary>
        private string _first_class = string.Empty;
        /// <summary>
        /// 二级类目
        /// </summary>
        private string _second_class = string.Empty;
        /// <summary>
        /// 三级类目
        /// </summary>
        private string _third_class = string.Empty;
        /// <summary>
        /// 一级类目ID
        /// </summary>
        private int _first_id = -1;
        /// <summary>
        /// 二级类目ID
        /// </summary>
        private int _second_id = -1;
        /// <summary>
        /// 三级类目ID
        /// </summary>
        private int _third_id = -1;
        /// <summary>
        /// 审核条目的标题
        /// </summary>
        private string _title = string.Empty;

        /// <summary>
        /// 小程序提交审核页面
        /// </summary>
        public string address
        {
            // The page address is one that is submitted for review.
            get { return _address; }
            set { _address = value; }
        }
        /// <summary>
        /// 小程序提交审核标签，页面标签以空格作分割
        /// </summary>
        public string tag
        {
            // Multiple tags are separated by spaces within a single string, not by a list.
            get { return _tag; }
            set { _tag = value; }
        }
        /// <summary>
        /// 一级类目
        /// </summary>
        public string first_class
        {
            get { return _first_class; }
            set { _first_class = value; }
        }
        /// <summary>
        /// 二级类目
        /// </summary>
        public string second_class
        {
            get { return _second_class; }
            set { _second_class = value; }
        }
        /// <summary>
        /// 三级类目
        /// </summary>
        public string third_class
        {
            get { return _third_class; }
            set { _third_class = value; }
        }
        /// <summary>
        /// 一级类目ID
        /// </summary>
        public int first_id
        {
            // A value of -1 means the category id is unset, matching the category item model.
            get { return _first_id; }
            set { _first_id = value; }
        }
        /// <summary>
        /// 二级类目ID
        /// </summary>
        public int second_id
        {
            // The second-level id also defaults to -1 when unset.
            get { return _second_id; }
            set { _second_id = value; }
        }
        /// <summary>
        /// 三级类目ID
        /// </summary>
        public int third_id
        {
            // The third-level id also defaults to -1 when unset.
            get { return _third_id; }
            set { _third_id = value; }
        }

        /// <summary>
        /// 审核条目的标题
        /// </summary>
        public string title
        {
            // This is the title of the audit entry.
            get { return _title; }
            set { _title = value; }
        }
    }
}
