/*
 * One experiencer entry, identified only by its userstr string, which starts empty.
 */
namespace IxsaRo.MemberManager
{
    public class MinisAppExperiencerModel
    {
        private string _userstr = string.Empty;
        /// <summary>
        /// 人员对应的唯一字符串
        /// </summary>

        public string userstr
        {
            get { return _userstr; }
            set { _userstr = value; }
        }
    }
}
