namespace IxsaRo.AuthorizerMiniApps
{
    /// <summary>
    /// 是否绑定授权小程序appid绑定小记账数据库改模板关系
    /// </summary>
    public class AppidIsBindingModel
    {
        /// <summary>
        /// 授权小程序appid
        /// </summary>
        public string AuthorizerAppid
        {
            // This is the authorized mini-program appid.
            set; get;
        }

        /// <summary>
        /// 是否绑定模板
        /// </summary>
        public bool isBindingTemplate
        {
            // This is true when a template is bound to the appid.
            set;
            get;
        }
    }
}
