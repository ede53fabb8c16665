using System;

namespace EF_Connect_Model.Professional.SinglePage
{
    /// <summary>
    /// SinglePage富文本Model
    /// </summary>
    public class SinglePageRichTextModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 富文本内容
        /// </summary>
        public string TextContent { get; set; }
    }
}
