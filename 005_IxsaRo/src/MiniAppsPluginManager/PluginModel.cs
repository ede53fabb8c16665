/*
 * Result of a plugin list query: errcode, errmsg and plugin_list of PluginInfoModel entries.
 */
using System.Collections.Generic;

namespace IxsaRo.MiniAppsPluginManager
{
    public class PluginModel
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
        /// Starts empty, so a response with no plugins leaves a zero-length list rather than null.
        /// </summary>
        private List<PluginInfoModel> _plugin_list = new List<PluginInfoModel>();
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
        /// 插件列表
        /// </summary>
        public List<PluginInfoModel> plugin_list
        {
            get { return _plugin_list; }
            set { _plugin_list = value; }
        }
    }
}
