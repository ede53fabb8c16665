using System;

namespace IxsaRo.MiniAppsTemplateManager
{
    /// <summary>
    /// This class represents one code draft. Setting create_time keeps CreateTime in step.
    /// </summary>
    public class TemplateDraftModel
    {
        /// <summary>
        /// 创建时间
        /// </summary>
        private long _create_time = 0;
        /// <summary>
        /// 开发者自定义版本号
        /// </summary>
        private string _user_version = string.Empty;
        /// <summary>
        /// 开发者自定义版本描述
        /// </summary>
        private string _user_desc = string.Empty;
        /// <summary>
        /// 开发者草稿编号
        /// </summary>
        private int _draft_id = 0;
        /// <summary>
        /// 返回详细时间
        /// </summary>
        private DateTime createTime = DateTime.Now;

        /// <summary>
        /// 通过此方法重写转修改创建时间时，修改创建详细时间
        /// 此字段在字段转化时不能使用
        /// </summary>
        public long create_time
        {
            get { return _create_time; }
            set
            {
                _create_time = value;
                // Deserializing create_time overwrites any CreateTime set earlier, so the order in
                // which the two are set matters.
                createTime = ConvertLongToDateTime(_create_time);
            }
        }

        public string user_version
        {
            get { return _user_version; }
            set { _user_version = value; }
        }

        public string user_desc
        {
            get { return _user_desc; }
            set { _user_desc = value; }
        }

        public int draft_id
        {
            get { return _draft_id; }
            set { _draft_id = value; }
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
