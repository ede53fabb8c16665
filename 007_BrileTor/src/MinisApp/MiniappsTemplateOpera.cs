using System.Collections.Generic;
using BrilaVik_Third_IProfessional.MinisApp;
using IxsaRo.MinisApp;
using IxviTia.MinisApp;

namespace BrileTor.MinisApp
{
    /// <summary>
    /// Business layer for mini-program templates and their app id bindings; every method forwards
    /// to MiniappsTemplateData unchanged.
    /// </summary>
    public class MiniappsTemplateOpera: IMiniappsTemplateOpera
    {
        private MiniappsTemplateData _data = null;

        public MiniappsTemplateOpera()
        {
            _data = new MiniappsTemplateData();
        }

        /// <summary>
        /// 插入一条数据并返回新插入数据的主键
        /// </summary>
        /// <param name="openId"></param>
        /// <param name="templateTypeName"></param>
        /// <returns></returns>
        public string InsertTemplate(string openId, string templateTypeName)
        {
            // Returns the primary key of the newly inserted template as a string, as stated in the
            // summary.
            return _data.InsertTemplate(openId, templateTypeName);
        }

        /// <summary>
        /// 批量插入模板
        /// </summary>
        /// <param name="miniappTemplateAddModel"></param>
        /// <returns></returns>
        public List<string> InsertTemplates(MiniappTemplateAddModel miniappTemplateAddModel)
        {
            // Batch insert; the returned list holds the keys of the inserted templates as given
            // back by the data layer.
            return _data.InsertTemplates(miniappTemplateAddModel);
        }

        /// <summary>
        /// 模版已经绑定小程序
        /// </summary>
        /// <param name="tempId"></param>
        /// <returns></returns>
        public bool TempIsBindingApps(string tempId)
        {
            // Checks, by template id, whether a template is already bound to a mini-program.
            return _data.TempIsBindingApps(tempId);
        }

        /// <summary>
        /// 绑定小程序appid
        /// </summary>
        /// <param name="tempId"></param>
        /// <param name="appId"></param>
        /// <returns></returns>
        public bool BindingApps(string tempId, string appId)
        {
            // The binding call goes straight through with no bound check first; callers that need
            // one can use TempIsBindingApps or AppIdIsBinding.
            return _data.BindingApps(tempId, appId);
        }

        /// <summary>
        /// 获取模版绑定的小程序appid
        /// </summary>
        /// <param name="tempId"></param>
        /// <returns></returns>
        public string GetBindingAppid(string tempId)
        {
            return _data.GetBindingAppid(tempId);
        }

        /// <summary>
        /// 获取模板内容
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        public List<MiniappsTemplateModel> GetMiniappsTemplates(string openId)
        {
            // Lists the templates belonging to the given openId.
            return _data.GetMiniappsTemplates(openId);
        }

        /// <summary>
        /// 根据主键获取第三方的小程序模版的Id
        /// </summary>
        /// <param name="tempId"></param>
        /// <returns></returns>
        public int? GetMinisappThirdIdByTempId(string tempId)
        {
            // The nullable return lets the data layer report that no third-party template id
            // exists for this template key.
            return _data.GetMinisappThirdIdByTempId(tempId);
        }

        /// <summary>
        /// 该AppId已经绑定模版
        /// </summary>
        /// <param name="appId"></param>
        /// <returns></returns>
        public bool AppIdIsBinding(string appId)
        {
            // Checks from the app id side whether that app is already bound to a template.
            return _data.AppIdIsBinding(appId);
        }

        /// <summary>
        /// 该AppId已解绑模版
        /// </summary>
        /// <param name="appId"></param>
        /// <returns></returns>
        public bool AppIdUnBinding(string appId)
        {
            // Removes the binding by app id rather than by template id.
            return _data.AppIdUnBinding(appId);
        }
    }
}
