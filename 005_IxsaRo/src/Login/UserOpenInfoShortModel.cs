/*
 * Holds a user's nickname and head image URL, and keeps a shortened nickname in step whenever
 * nickname is set.
 */
namespace IxsaRo.Login
{
    /// <summary>
    /// 微信用户简短信息模型
    /// </summary>
    public class UserOpenInfoShortModel
    {

		private string _nickname = string.Empty;
		private string _nicknameShort = string.Empty;
		private string _headimgurl = string.Empty;

		public string nickname
		{
			get => _nickname;
			set
			{
				_nickname = value;
				// Names longer than five characters are cut to their first five plus "..", so
				// "abcdefg" becomes "abcde.."; a directly set nickNameShort is overwritten on the
				// next nickname assignment.
				nickNameShort = _nickname.Length > 5 ?_nickname.Substring(0,5)+".." :_nickname;
			}
		}

		public string headimgurl
		{
			get => _headimgurl;
			set => _headimgurl = value;
		}

		public string nickNameShort
		{
			get => _nicknameShort;
			set => _nicknameShort = value;
		}

	}
}
