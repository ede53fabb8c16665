/*
 * Holds a component access token with its lifetime and three timestamps set at construction;
 * assigning expires_in shifts EndTime and OverTime forward from those starting values.
 */
using System;

namespace EF_Connect_Model.WxCommunicaion.Component_Access_Token
{
    /// <summary>
    /// 公众号服务号：component_access_token
    /// </summary>
    public class Component_Access_TokenModel
    {

        private string _component_access_token = string.Empty;

        private int _expires_in = 0;

        private DateTime _overTime = DateTime.Now;

        private DateTime _endTime = DateTime.Now;

        private DateTime _createTime = DateTime.Now;
        /// <summary>
        /// 公众号服务号：component_access_token
        /// </summary>

        public string component_access_token { get => _component_access_token; set => _component_access_token = value; }

        public int expires_in
        {
            get { return _expires_in; }
            // Example: built at 08:00:00, expires_in = 3600 gives EndTime 09:00:00 but OverTime
            // 09:40:00, because OverTime always gains 6000 seconds whatever the value.
            set
            {
                _expires_in = value;
                _endTime = _endTime.AddSeconds(value);
                _overTime = _overTime.AddSeconds(6000);
            }
        }

        public DateTime OverTime { get => _overTime; set => _overTime = value; }
        public DateTime EndTime { get => _endTime; set => _endTime = value; }
        public DateTime CreateTime { get => _createTime; set => _createTime = value; }
    }

}
