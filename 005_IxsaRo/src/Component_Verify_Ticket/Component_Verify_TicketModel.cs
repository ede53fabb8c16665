/*
 * Holds a parsed component_verify_ticket push: appid, info type, the ticket text and a numeric
 * creation time. Whenever CreateTime is set, it also derives a local DateTime from that number. It
 * inherits BaseModel so DataConversionHelper.DicConvertModel can fill it from a string dictionary;
 * that reflection writes CreateTime through its setter and so updates CreateTimeFormat as well.
 */
using System;

namespace IxsaRo.Component_Verify_Ticket
{
    /// <summary>
    /// 解析后的component_verify_ticket实体
    /// </summary>
    public class Component_Verify_TicketModel : BaseModel
    {
        /// <summary>
        /// 公众号AppId
        /// </summary>
        private string _appId = string.Empty;

        /// <summary>
        /// 创建时长（毫秒）
        /// </summary>
        private long _createTime = 0;

        /// <summary>
        /// 消息类型
        /// </summary>
        private string _infoType = string.Empty;

        /// <summary>
        /// 格式化实际
        /// </summary>
        private DateTime _createTimeFormat = DateTime.Now;

        /// <summary>
        /// ComponentVerifyTicket（这是解密后的值）
        /// </summary>
        private string _componentVerifyTicket = string.Empty;

        /// <summary>
        /// 公众号AppId
        /// </summary>
        public string AppId
        {
            get { return _appId; }
            set { _appId = value; }
        }

        /// <summary>
        /// 创建时长（毫秒）
        /// </summary>
        public long CreateTime
        {
            get { return _createTime; }
            set
            {
                _createTime = value;
                // Keeps CreateTimeFormat in step with the number; until this runs it holds the
                // construction time.
                _createTimeFormat = ChangeTimeType(_createTime);
            }
        }


        /// <summary>
        /// Read-only: it changes only through the CreateTime setter.
        /// </summary>
        public DateTime CreateTimeFormat
        {
            get { return _createTimeFormat; }
        }

        /// <summary>
        /// 消息类型
        /// </summary>
        public string InfoType
        {
            get { return _infoType; }
            set { _infoType = value; }
        }

        /// <summary>
        /// ComponentVerifyTicket
        /// </summary>
        public string ComponentVerifyTicket
        {
            get { return _componentVerifyTicket; }
            set { _componentVerifyTicket = value; }
        }

        /// <summary>
        /// 转化时间类型
        /// </summary>
        /// <returns></returns>
        private DateTime ChangeTimeType(long time)
        {
            // The epoch is built as UTC midnight so the offset is added before converting to local
            // time.
            DateTime startTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // The value is taken as milliseconds: time = 60000 gives one minute after the epoch in
            // UTC, then shifted by the machine's zone offset.
            return startTime.AddMilliseconds(time).ToLocalTime();
        }
    }
}
