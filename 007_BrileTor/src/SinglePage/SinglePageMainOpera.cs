/*
 * Stores and reads single-page records through SinglePageMain. On insert, attached map points are
 * written to a common map table first. On read, FullUrl is applied when content exists.
 */
using BrilaVik_Third_IProfessional.SinglePage;
using IxsaRo.SinglePage;
using IxviTia.SinglePage;

namespace BrileTor.SinglePage
{
    public class SinglePageMainOpera: ISinglePageMainOpera
    {
        private SinglePageMain _data = null;

        public SinglePageMainOpera()
        {
            _data = new SinglePageMain();
        }

        /// <summary>
        /// 新增单页信息
        /// </summary>
        /// <param name="singlePageMain"></param>
        /// <returns></returns>
        public bool Insert(SinglePageMainModel singlePageMain)
        {
            // The null-conditional makes a null list compare as false, so a model whose maps are
            // null or empty skips this block.
            if (singlePageMain.singlePageMaps?.Count > 0)
            {
                IxviTia.Common.CommonMapData cmData = new IxviTia.Common.CommonMapData();
                foreach (var map in singlePageMain.singlePageMaps)
                {
                    // .Value throws InvalidOperationException on a null coordinate, which stops
                    // the method before the main record is inserted. The results of these inserts
                    // are discarded.
                    cmData.Insert(new IxsaRo.Common.CommonMapModel()
                    {
                        Address = map.Address,
                        PointX = map.PointX.Value,
                        PointY = map.PointY.Value
                    });
                }
            }

            return _data.Insert(singlePageMain);
        }

        /// <summary>
        /// 获取单页信息
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <returns></returns>
        public SinglePageMainModel GetSinglePageMain(string appTemplateId)
        {
            SinglePageMainModel model = _data.GetSinglePageMain(appTemplateId);

            // FullUrl runs only for a non-null, non-empty content list.
            if (model.singlePageContentList?.Count > 0)
            {
                model.FullUrl();
            }

            return model;
        }
    }
}
