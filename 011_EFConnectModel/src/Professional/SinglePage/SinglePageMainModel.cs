using System.Collections.Generic;

namespace EF_Connect_Model.Professional.SinglePage
{
    /// <summary>
    /// SinglePage界面使用模型
    /// </summary>
    public class SinglePageMainModel
    {
        /// <summary>
        /// AppTemplateId
        /// </summary>
        public string AppTemplateId { get; set; }
        /// <summary>
        /// SinglePage内容列表集合
        /// </summary>
        public List<SinglePageContentListModel> singlePageContentList { get; set; } = new List<SinglePageContentListModel>();
        /// <summary>
        /// SinglePage背景音乐
        /// </summary>
        public SinglePageBackMusicModel SinglePageBackMusic { get; set; } = null;
        /// <summary>
        /// SinglePage轮播图集合
        /// </summary>
        public List<SinglePageCarouselModel> SinglePageCarousels { get; set; } = new List<SinglePageCarouselModel>();
        /// <summary>
        /// 是否有表单
        /// </summary>
        public bool HasForm { get; set; } = false;
        /// <summary>
        /// SinglePage表单集合
        /// </summary>
        public SinglePageFormOrdinModel singlePageFormOrdin { get; set; } = null;
        /// <summary>
        /// SinglePage图片集合
        /// </summary>
        public List<SinglePageImageModel> singlePageImages { get; set; } = new List<SinglePageImageModel>();
        /// <summary>
        /// SinglePage地图集合
        /// </summary>
        public List<SinglePageMapModel> singlePageMaps { get; set; } = new List<SinglePageMapModel>();
        /// <summary>
        /// SinglePage电话
        /// </summary>
        public SinglePagePhoneModel SinglePagePhone { get; set; } = null;
        /// <summary>
        /// SinglePage富文本集合
        /// </summary>
        public List<SinglePageRichTextModel> singlePageRichTexts { get; set; } = new List<SinglePageRichTextModel>();
        /// <summary>
        /// SinglePage视频集合
        /// </summary>
        public List<SinglePageVideoModel> singlePageVideos { get; set; } = new List<SinglePageVideoModel>();
    }
}
