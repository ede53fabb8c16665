namespace EF_Connect_Model.Professional.Login
{
    /// <summary>
    /// 密码修改model
    /// </summary>
    public class UpdatePasdModel
    {
        /// <summary>
        /// OpenId
        /// </summary>
        public string OpenId { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string Pasd { get; set; }
    }
}
