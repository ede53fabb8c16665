/*
 * One row of the user-share breakdown by base library version: the version string and its
 * percentage, which the setter stores as given without checking the 0 to 100 range.
 */
namespace IxsaRo.CodeManager
{
    public class WeappSupportVersionItemModel
    {
        private int _percentage = 0;                //进度条0~100
        private string _version = string.Empty;         //小程序版本号

        /// <summary>
        /// 进度条0~100
        /// </summary>
        public int percentage
        {
            get { return _percentage; }
            set { _percentage = value; }
        }
        /// <summary>
        /// 小程序版本号
        /// </summary>
        public string version
        {
            get { return _version; }
            set { _version = value; }
        }
    }
}
