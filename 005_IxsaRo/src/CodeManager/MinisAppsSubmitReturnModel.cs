namespace IxsaRo.CodeManager
{
    /// <summary>
    /// This is the submit response, and a successful submission gives the auditid.
    /// </summary>
    public class MinisAppsSubmitReturnModel
    {
        /// <summary>
        /// 错误信息
        /// </summary>
        private string _errmsg = string.Empty;
        /// <summary>
        /// 请求码
        /// </summary>
        private int _errcode = 0;
        /// <summary>
        /// 审核编号
        /// </summary>
        private string _auditid = string.Empty;

        /// <summary>
        /// 错误码
        /// </summary>
        public int errcode
        {
            get { return _errcode; }
            set { _errcode = value; }
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string errmsg
        {
            get { return _errmsg; }
            set { _errmsg = value; }
        }

        /// <summary>
        /// 审核编号
        /// </summary>

        public string auditid
        {
            // auditid is kept as a string and is empty unless it is returned.
            get { return _auditid; }
            set { _auditid = value; }
        }
    }
}
