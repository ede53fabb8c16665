using System;

namespace EF_Connect_Model.Professional.SinglePage
{
    /// <summary>
    /// SinglePage背景音乐模型
    /// </summary>
    public class SinglePageBackMusicModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 音乐地址
        /// </summary>
        public string MusicUrl { get; set; } = null;
    }
}
