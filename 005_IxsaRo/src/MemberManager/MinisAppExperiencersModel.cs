/*
 * Result of an experiencer list query: errcode, errmsg and a members list of
 * MinisAppExperiencerModel entries. The list starts empty, so it is non-null unless a caller
 * assigns null.
 */
using System.Collections.Generic;

namespace IxsaRo.MemberManager
{
    public class MinisAppExperiencersModel
    {

        private int _errcode = 0;                                   // 请求码
        private string _errmsg = string.Empty;                      // 错误信息
        private List<MinisAppExperiencerModel> _members = new List<MinisAppExperiencerModel>();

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

        public List<MinisAppExperiencerModel> members
        {
            get { return _members; }
            set { _members = value; }
        }
    }
}
