namespace IxsaRo.MiniAppsPluginManager
{
    /// <summary>
    /// This class holds one plugin entry from the plugin list response.
    /// </summary>
    public class PluginInfoModel
    {
        /// <summary>
        /// 插件 appid
        /// </summary>
        private string _appid = string.Empty;
        /// <summary>
        /// 0 生效中， 1 审核中
        /// </summary>
        private int _status = 0;
        /// <summary>
        /// 插件昵称
        /// </summary>
        private string _nickname = string.Empty;
        /// <summary>
        /// 插件头像
        /// </summary>
        private string _headimgurl = string.Empty;
        /// <summary>
        /// 插件 appid
        /// </summary>
        public string appid
        {
            get { return _appid; }
            set { _appid = value; }
        }
        /// <summary>
        /// 0 生效中， 1 审核中
        /// </summary>
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// 插件昵称
        /// </summary>
        public string nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }
        /// <summary>
        /// 插件头像
        /// </summary>
        public string headimgurl
        {
            get { return _headimgurl; }
            set { _headimgurl = value; }
        }
    }
}
