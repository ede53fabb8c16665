using System;

namespace IxsaRo.CodeManager
{
    /// <summary>
    /// 发布计划
    /// </summary>
    public class MinisAppsGrayReleasePlanInfoModel
    {
        /// <summary>
        /// 状态
        /// </summary>
        private int _status = -1;
        /// <summary>
        /// 创建时间
        /// </summary>
        private long _create_timestamp = -1L;
        /// <summary>
        /// 灰度百分比
        /// </summary>
        private int _gray_percentage = 0;
        /// <summary>
        /// 返回详细时间
        /// </summary>
        private DateTime createTime = DateTime.Now;
        /// <summary>
        /// 状态
        /// </summary>
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public long create_timestamp
        {
            get { return _create_timestamp; }
            set
            {
                _create_timestamp = value;
                // CreateTime is recalculated whenever create_timestamp is set; a value of -1 would
                // give a time just before the epoch.
                createTime = ConvertLongToDateTime(_create_timestamp);
            }
        }
        /// <summary>
        /// 灰度百分比
        /// </summary>
        public int gray_percentage
        {
            // This is a percentage, expected to be from 0 to 100.
            get { return _gray_percentage; }
            set { _gray_percentage = value; }
        }

        /// <summary>
        /// 创建时间对象
        /// 对创建时间进行格式化处理
        /// </summary>
        public DateTime CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        /// <summary>
        /// 转换时间格式
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        private static DateTime ConvertLongToDateTime(long d)
        {
            // The epoch is read as local time before the platform's Unix seconds are added.
            DateTime d1 = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            long lTime = d * TimeSpan.TicksPerSecond;
            TimeSpan toNow = new TimeSpan(lTime);
            DateTime dt = d1.Add(toNow);
            return dt;
        }



    }
}
