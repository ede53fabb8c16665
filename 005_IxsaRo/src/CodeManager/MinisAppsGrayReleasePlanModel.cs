namespace IxsaRo.CodeManager
{
    /// <summary>
    /// 发布计划
    /// </summary>
    public class MinisAppsGrayReleasePlanModel
    {
        /// <summary>
        /// 错误码
        /// >为0时，表示success
        /// >-1表示系统错误
        /// >85013 非法 version
        /// </summary>
        private int _errcode = 0;
        /// <summary>
        /// 错误信息 
        /// </summary>
        private string _errmsg = string.Empty;
        /// <summary>
        /// 发布计划
        /// </summary>
        private MinisAppsGrayReleasePlanInfoModel _gray_release_plan = new MinisAppsGrayReleasePlanInfoModel();

        /// <summary>
        /// 错误码
        /// >为0时，表示success
        /// >-1表示系统错误
        /// >85013 非法 version
        /// </summary>
        public int errcode
        {
            // 0 means success, -1 is a system error and 85013 is an illegal version.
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
        /// 发布计划
        /// </summary>
        public MinisAppsGrayReleasePlanInfoModel gray_release_plan
        {
            // The plan starts as an empty instance, so reading status without a null check gives
            // -1.
            get { return _gray_release_plan; }
            set { _gray_release_plan = value; }
        }
    }
}
