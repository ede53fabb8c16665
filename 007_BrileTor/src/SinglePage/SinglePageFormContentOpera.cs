/*
 * Serves single-page form headers and their content for one app template through its own
 * SinglePageFormContentData. Existence checks, form names and the default header id are returned
 * exactly as the data layer gives them. Every lookup that returns a SinglePageFormInfoModel calls
 * InfoFillSet on the model before handing it back, so callers always receive the processed model.
 * Writes go through InsertContent, which takes a form header id rather than an app template id.
 */
using System.Collections.Generic;
using BrilaVik_Third_IProfessional.SinglePage;
using IxsaRo.SinglePage;
using IxviTia.SinglePage;

namespace BrileTor.SinglePage
{
    public class SinglePageFormContentOpera: ISinglePageFormContentOpera
    {
        /// <summary>
        /// Created in the constructor and shared by all methods below. It is never reassigned.
        /// </summary>
        private SinglePageFormContentData _singlePageFormContentData = null;

        public SinglePageFormContentOpera()
        {
            _singlePageFormContentData = new SinglePageFormContentData();
        }

        /// <summary>
        /// 判断单页模块内容表头表是否存在
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <returns></returns>
        public bool FormHeaderExist(string appTemplateId)
        {
            return _singlePageFormContentData.FormHeaderExist(appTemplateId);
        }

        /// <summary>
        /// 判断单页模块内容表头提交后即可显示的表头存在
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <returns></returns>
        public bool FormHeaderExistFormIsStart(string appTemplateId)
        {
            // Differs from FormHeaderExist only in which data-layer query it calls. This layer
            // adds nothing to either result.
            return _singlePageFormContentData.FormHeaderExistFormIsStart(appTemplateId);
        }

        /// <summary>
        /// 获取所有的表头表名称
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <returns></returns>
        public List<string> GetAllFormName(string appTemplateId)
        {
            return _singlePageFormContentData.GetAllFormName(appTemplateId);
        }

        /// <summary>
        /// 获取默认表头Id
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <returns></returns>
        public string GetDefaultFormHeaderId(string appTemplateId)
        {
            return _singlePageFormContentData.GetDefaultFormHeaderId(appTemplateId);
        }

        /// <summary>
        /// 获取默认的自定义模块信息
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <returns></returns>
        public SinglePageFormInfoModel GetDefault(string appTemplateId)
        {
            var data = _singlePageFormContentData.GetDefault(appTemplateId);
            // InfoFillSet is called without a null test, so this only works if the data layer
            // returns a model even when the template has no default header.
            data.InfoFillSet();
            return data;
        }

        /// <summary>
        /// 获取默认的表头分页
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public SinglePageFormInfoModel GetDefaultPaging(string appTemplateId, int page, int count)
        {
            var data = _singlePageFormContentData.GetDefaultPaging(appTemplateId, page, count);
            // page and count are passed on unchanged, and no range check is made on them here. The
            // model then gets the same InfoFillSet step as in GetDefault.
            data.InfoFillSet();
            return data;
        }

        /// <summary>
        /// 根据表名获取表头信息
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public SinglePageFormInfoModel GetByName(string appTemplateId, string name)
        {
            var data = _singlePageFormContentData.GetByName(appTemplateId, name);
            data.InfoFillSet();
            return data;
        }

        /// <summary>
        /// 根据表名和page、count获取表头信息
        /// </summary>
        /// <param name="appTemplateId"></param>
        /// <param name="name"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public SinglePageFormInfoModel GetByName(string appTemplateId, string name, int page, int count)
        {
            // The paged overload ends the same way as the unpaged one, so both return models that
            // InfoFillSet has already processed.
            var data = _singlePageFormContentData.GetByName(appTemplateId, name, page, count);
            data.InfoFillSet();
            return data;
        }

        /// <summary>
        /// 插入多条内容
        /// </summary>
        /// <param name="formHeaderId"></param>
        /// <param name="formContent"></param>
        /// <returns></returns>
        public bool InsertContent(string formHeaderId, string formContent)
        {
            // formContent goes on as a single string. Any splitting into several rows is left to
            // the data call.
            return _singlePageFormContentData.InsertContent(formHeaderId, formContent);
        }
    }
}
