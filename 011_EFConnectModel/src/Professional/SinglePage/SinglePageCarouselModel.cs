using System;

namespace EF_Connect_Model.Professional.SinglePage
{
    /// <summary>
    /// SinglePage轮播图模型
    /// </summary>
    public class SinglePageCarouselModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 轮播图地址
        /// </summary>
        public string CarouselUrl { get; set; }
    }
}
