/*
 * Result of a query for the minimum supported base library version: errcode, errmsg, the current
 * minimum in now_version, and uv_info, whose items list gives user share per version. uv_info and
 * its items list are both created up front, so both are non-null unless replaced.
 */
using System.Collections.Generic;

namespace IxsaRo.CodeManager
{
    public class WeappSupportVersionModel
    {
        private int _errcode = 0;                                               // 错误编码
        private string _errmsg = string.Empty;                                  // 错误码原来信息
        private string _now_version = string.Empty;                             // 基础库最低支持的版本
        private WeappSupportVersionUvInfoModel _uv_info = new WeappSupportVersionUvInfoModel();  // 设置最低版本后，用户的访问情况，注意，内有一条数据是当前访问情况，故获取后需去除version为空的这条数据

        public int errcode
        {
            get { return _errcode; }
            set { _errcode = value; }
        }

        public string errmsg
        {
            get { return _errmsg; }
            set { _errmsg = value; }
        }
        /// <summary>
        /// 基础库最低支持的版本
        /// </summary>
        public string now_version
        {
            get { return _now_version; }
            set { _now_version = value; }
        }
        /// <summary>
        /// 设置最低版本后，用户的访问情况，注意，内有一条数据是当前访问情况，故获取后需去除version为空的这条数据
        /// </summary>
        public WeappSupportVersionUvInfoModel uv_info
        {
            get { return _uv_info; }
            set { _uv_info = value; }
        }
    }

    /// <summary>
    /// 用户的访问情况，平台以items列表给出
    /// </summary>
    public class WeappSupportVersionUvInfoModel
    {
        /// <summary>
        /// The initializer gives each instance its own empty list.
        /// </summary>
        public List<WeappSupportVersionItemModel> items { get; set; } = new List<WeappSupportVersionItemModel>();
    }
}
