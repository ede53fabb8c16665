namespace EF_Connect_Model.Professional.MiniAppTemplate
{
    /// <summary>
    /// 小程序信息模型
    /// </summary>
    public class MiniappsInfoItemModel
    {
        /// <summary>
        /// 昵称
        /// </summary>
        public string nick_name { get; set; }

        /// <summary>
        /// 头像
        /// </summary>
        public string head_img { get; set; }
        /// <summary>
        /// 简介
        /// </summary>
        public string signature { get; set; }

    }
}
