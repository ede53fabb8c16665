/*
 * Basic profile of an authorized mini program as six strings. Every backing field starts as
 * string.Empty, so unset properties read empty rather than null, while each setter will still
 * store a null it is given.
 */
namespace EF_Connect_Model.WxCommunicaion.AuthorizerMiniApps
{
    /// <summary>
    /// 授权小程序基本信息
    /// </summary>
    public class AuthorizerMiniapps_InfoModel
    {

        /// <summary>
        /// nick_name, head_img and signature match MiniappsInfoItemModel's fields by name;
        /// user_name, principal_name and qrcode_url have no counterpart there.
        /// </summary>
        private string _nick_name = string.Empty;

        private string _head_img = string.Empty;

        private string _user_name = string.Empty;

        private string _signature = string.Empty;

        private string _principal_name = string.Empty;

        private string _qrcode_url = string.Empty;
        /// <summary>
        /// 昵称
        /// </summary>

        public string nick_name { get => _nick_name; set => _nick_name = value; }
        /// <summary>
        /// 头像
        /// </summary>

        public string head_img { get => _head_img; set => _head_img = value; }
        /// <summary>
        /// 原始appid
        /// </summary>

        public string user_name { get => _user_name; set => _user_name = value; }
        /// <summary>
        /// 简介
        /// </summary>

        public string signature { get => _signature; set => _signature = value; }
        /// <summary>
        /// 主体名称
        /// </summary>

        public string principal_name { get => _principal_name; set => _principal_name = value; }
        /// <summary>
        /// 二维码URL
        /// </summary>

        public string qrcode_url { get => _qrcode_url; set => _qrcode_url = value; }

    }

}
