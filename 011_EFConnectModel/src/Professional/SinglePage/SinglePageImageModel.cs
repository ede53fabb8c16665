using System;

namespace EF_Connect_Model.Professional.SinglePage
{
    /// <summary>
    /// SinglePage图片模型
    /// </summary>
    public class SinglePageImageModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 图片内容
        /// </summary>
        public string ImageUrl { get; set; }
    }
}
