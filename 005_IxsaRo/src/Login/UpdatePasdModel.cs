/*
 * Pairs an OpenId with a Pasd value; both are plain strings with no checks.
 */
namespace IxsaRo.Login
{
    /// <summary>
    /// 更改密码实体模型
    /// </summary>
    public class UpdatePasdModel
    {
        public string OpenId { get; set; }
        public string Pasd { get; set; }
    }
}
