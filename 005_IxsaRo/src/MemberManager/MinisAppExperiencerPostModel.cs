namespace IxsaRo.MemberManager
{
    /// <summary>
    /// 添加体验者构造模型
    /// </summary>
    public class MinisAppExperiencerPostModel
    {
        /// <summary>
        /// This class holds the input for adding a tester: the app id, template id and the tester's
        /// account id.
        /// </summary>
        private string _appId = string.Empty;               //小程序 APPID
        private string _tempId = string.Empty;              //小程序代码模板 ID
        /// <summary>
        /// The tester is identified by account id here, unlike the userstr in list responses.
        /// </summary>
        private string _wechatId = string.Empty;            //体验者微信号

        /// <summary>
        /// 小程序 APPID
        /// </summary>
        public string AppId
        {
            get { return _appId; }
            set { _appId = value; }
        }

        /// <summary>
        /// 体验者微信号
        /// </summary>
        public string WechatId
        {
            get { return _wechatId; }
            set { _wechatId = value; }
        }

        /// <summary>
        /// 小程序代码模板 ID
        /// </summary>
        public string TempId
        {
            get { return _tempId; }
            set { _tempId = value; }
        }

    }
}
