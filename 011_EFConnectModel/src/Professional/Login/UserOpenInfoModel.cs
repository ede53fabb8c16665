/*
 * Holds an authorized user's profile: identifiers, display data, location, avatar and privileges.
 * Every string field starts empty and the privilege list starts as an empty list, so a partly
 * filled instance reads as empty values rather than null, though each setter will store null if
 * given it. The properties only forward to their backing fields, with no checks or conversions.
 */
using System.Collections.Generic;

namespace EF_Connect_Model.Professional.Login
{
    /// <summary>
    /// 授权用户资料Results
    /// </summary>
    public class UserOpenInfoModel
    {
        private string _openid = string.Empty;

        private string _nickname = string.Empty;

        /// <summary>
        /// Defaults to 0, unknown, when a profile omits sex.
        /// </summary>
        private int _sex = 0;

        private string _province = string.Empty;

        private string _city = string.Empty;

        private string _country = string.Empty;

        private string _headimgurl = string.Empty;

        /// <summary>
        /// Starts as an empty list so callers can enumerate or Add without a null check; the setter
        /// stores the caller's list reference itself.
        /// </summary>
        private List<string> _privilege = new List<string>();

        private string _unionid = string.Empty;

        /// <summary>
        /// Property names stay lowercase as they stand; renaming one changes the name a name-based
        /// serializer maps.
        /// </summary>
        public string openid { get => _openid; set => _openid = value; }
        /// <summary>
        /// 用户昵称
        /// </summary>

        public string nickname { get => _nickname; set => _nickname = value; }
        /// <summary>
        /// 用户的性别，值为1时是男性，值为2时是女性，值为0时是未知
        /// </summary>

        public int sex { get => _sex; set => _sex = value; }
        /// <summary>
        /// 用户个人资料填写的省份
        /// </summary>

        public string province { get => _province; set => _province = value; }
        /// <summary>
        /// 普通用户个人资料填写的城市
        /// </summary>

        public string city { get => _city; set => _city = value; }
        /// <summary>
        /// 国家，如中国为CN
        /// </summary>

        public string country { get => _country; set => _country = value; }
        /// <summary>
        /// 用户头像，最后一个数值代表正方形头像大小（有0、46、64、96、132数值可选，0代表640*640正方形头像），用户没有头像时该项为空。若用户更换头像，原有头像URL将失效。
        /// </summary>

        public string headimgurl { get => _headimgurl; set => _headimgurl = value; }
        /// <summary>
        /// 用户特权信息，json数组，如微信沃卡用户为（chinaunicom）
        /// </summary>

        public List<string> privilege { get => _privilege; set => _privilege = value; }
        /// <summary>
        /// 用户统一标识。
        /// </summary>

        public string unionid { get => _unionid; set => _unionid = value; }
    }

}
