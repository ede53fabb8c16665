/*
 * Holds the nick_name, head_img and signature strings for one item, named in snake_case as they
 * stand.
 */
namespace IxsaRo.MinisApp
{
    /// <summary>
    /// 模板基本信息
    /// </summary>
    public class MiniappsInfoItemModel
    {
        public string nick_name { get; set; }
        public string head_img { get; set; }
        public string signature { get; set; }
    }
}
