namespace EF_Connect_Model.Professional.SinglePage
{
    /// <summary>
    /// SinglePage表单内容
    /// </summary>
    public class SinglePageFormContentModel
    {
        /// <summary>
        /// 表单内容
        /// </summary>
        public string FormContent { get; set; }
    }
}
