/*
 * Result of a search-visibility query with status, errcode and errmsg. Both integers start at 0,
 * so an instance never filled from a response reads as searchable and error-free.
 */
namespace IxsaRo.MiniAppsBaseInfo
{
    public class WxaSearchStatusModel
    {
        //是否允许被搜索（0可被搜索到，1不允许被搜索显示出来）
        private int _status = 0;
        //返回错误码，为0表示正常，非0表示异常，异常详情参见全局错误码
        private int _errcode = 0;
        //错误信息
        string _errmsg = string.Empty;
        /// <summary>
        /// 是否允许被搜索（0可被搜索到，1不允许被搜索显示出来）
        /// </summary>
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// 返回错误码，为0表示正常，非0表示异常，异常详情参见全局错误码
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
    }
}
