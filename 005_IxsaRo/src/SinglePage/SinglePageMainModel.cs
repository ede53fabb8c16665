/*
 * Collects everything one page shows: content blocks, an optional form, background music, a phone
 * entry, and lists of carousels, images, maps, rich texts and videos. FullUrl turns stored folder
 * names into public media URLs by delegating to the music, carousel, image and video models. Maps,
 * phone, rich text and form data are left as they are. Lists start empty while single objects
 * start null, so callers check the singles before use.
 */
using System.Collections.Generic;

namespace IxsaRo.SinglePage
{
    /// <summary>
    /// 单页主模态
    /// </summary>
    public class SinglePageMainModel
    {
        public string AppTemplateId { get; set; }
        public List<SinglePageContentListModel> singlePageContentList { get; set; } = new List<SinglePageContentListModel>();

        /// <summary>
        /// 是否存在表单  true 存在  false 不存在
        /// </summary>
        public bool HasForm { get; set; } = false;

        /// <summary>
        /// 背景音乐
        /// </summary>
        public SinglePageBackMusicModel SinglePageBackMusic { get; set; } = null;

        /// <summary>
        /// 轮播图
        /// </summary>
        public List<SinglePageCarouselModel> SinglePageCarousels { get; set; } = new List<SinglePageCarouselModel>();

        /// <summary>
        /// 表单
        /// </summary>
        public SinglePageFormOrdinModel singlePageFormOrdin { get; set; } = null;
       
        /// <summary>
        /// 图片
        /// </summary>
        public List<SinglePageImageModel> singlePageImages { get; set; } = new List<SinglePageImageModel>();
        /// <summary>
        /// 地图
        /// </summary>
        public  List<SinglePageMapModel> singlePageMaps { get; set; } = new List<SinglePageMapModel>();
        /// <summary>
        /// 手机
        /// </summary>
        public SinglePagePhoneModel SinglePagePhone { get; set; } = null;

        /// <summary>
        /// 富文本
        /// </summary>
        public List<SinglePageRichTextModel> singlePageRichTexts { get; set; } = new List<SinglePageRichTextModel>();

        /// <summary>
        /// 视频
        /// </summary>
        public List<SinglePageVideoModel> singlePageVideos { get; set; } = new List<SinglePageVideoModel>();


        /// <summary>
        /// Rewrites url fields in place and is meant to run after the model is filled; once music
        /// and image urls have become media URLs, a repeat call finds no folder at those paths and
        /// leaves them unchanged.
        /// </summary>
        public void FullUrl()
        {
            // Background music may be absent, hence the null-conditional call.
            this.SinglePageBackMusic?.FullMusicUrl();

            // Callers can still assign null to these lists despite their empty defaults, so each
            // list is checked before it is looped over.
            if (this.SinglePageCarousels != null)
            {
                foreach (var item in this.SinglePageCarousels)
                {
                    item.FullCarouselsUrl();
                }
            }
            if(this.singlePageImages != null)
            {
                foreach (var item in this.singlePageImages)
                {
                    item.FullImageUrl();
                }
            }
            if(this.singlePageVideos != null)
            {
                foreach (var item in this.singlePageVideos)
                {
                    item.FullVideoUrl();
                }
            }
        }


    }
}
