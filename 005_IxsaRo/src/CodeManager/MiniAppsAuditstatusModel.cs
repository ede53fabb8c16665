namespace IxsaRo.CodeManager
{
    /// <summary>
    /// 小程序审核结果实体类
    /// </summary>
    public class MiniAppsAuditstatusModel
    {
        /// <summary>
        /// 0审核成功，    
        /// 1审核被拒绝，
        /// 2审核中，    
        /// 3已提交代码，还未提交审核，    
        /// 4审核延后
        ///-1此版本为线下小程序
        /// </summary>
        private int _status = -1;

        /// <summary>
        /// The status default of -1 means offline or not set until a response fills it.
        /// </summary>
        private int _errcode = 0;

        private string _errmsg = string.Empty;

        /// <summary>
        /// auditid is kept as a string and may be empty.
        /// </summary>
        private string _auditid = string.Empty;

        /// <summary>
        /// reason is filled only when status is 1, meaning rejected.
        /// </summary>
        private string _reason = string.Empty;

        public int errcode
        {
            get { return _errcode; }
            set { _errcode = value; }
        }

        public string errmsg
        {
            get { return _errmsg; }
            set { _errmsg = value; }
        }

        /// <summary>
        /// 0审核成功，    1审核被拒绝，    2审核中，    3已提交代码，还未提交审核，    4审核延后
        /// </summary>
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// 如果当version_info 为 3时返回，审核编号，可通过 get_latest_auditstatus 接口获取对应版本号审核状态
        /// </summary>
        public string auditid
        {
            get { return _auditid; }
            set { _auditid = value; }
        }

        /// <summary>
        /// 当审核被拒绝才有此返回值，用于说明审核被拒绝的原因
        /// </summary>
        public string reason
        {
            get { return _reason; }
            set { _reason = value; }
        }
    }
}
