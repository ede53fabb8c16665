using System;

namespace EF_Connect_Model.Professional.SinglePage
{
    /// <summary>
    /// SinglePage视频模型
    /// </summary>
    public class SinglePageVideoModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 视频原画地址
        /// </summary>
        public string VideoUrl { get; set; }
    }
}
