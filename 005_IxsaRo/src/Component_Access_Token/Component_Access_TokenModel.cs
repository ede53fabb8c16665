/*
 * Holds the component access token, its lifetime and three times taken at construction. Setting
 * expires_in moves EndTime forward by the value in seconds and OverTime by 6000 seconds, both from
 * their current values. With expires_in = 7200 set once, EndTime is creation + 7200 s and OverTime
 * is creation + 6000 s.
 */
using System;

namespace IxsaRo.Component_Access_Token
{
    public class Component_Access_TokenModel
    {
        private string _component_access_token = string.Empty;
        private int _expires_in = 0;
        private DateTime _overTime = DateTime.Now;
        private DateTime _endTime = DateTime.Now;
        private DateTime _createTime = DateTime.Now;

        /// <summary>
        /// 第三方component_access_token 
        /// </summary>
        public string component_access_token
        {
            get { return _component_access_token; }
            set { _component_access_token = value; }
        }

        /// <summary>
        /// 有效时间
        /// </summary>
        public int expires_in
        {
            get { return _expires_in; }
            set
            {
                _expires_in = value;
                // The base is the current field, not CreateTime, so each further assignment adds
                // again.
                _endTime = _endTime.AddSeconds(value);
                _overTime = _overTime.AddSeconds(6000);
            }
        }

        /// <summary>
        /// 失效时间（创建后6000秒）
        /// </summary>
        public DateTime OverTime
        {
            get { return _overTime; }
            set { _overTime = value; }
        }

        /// <summary>
        /// 实际失效时间
        /// </summary>
        public DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
    }
}
