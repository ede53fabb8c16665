/*
 * Implements IMiniappsTemplateTypeOpera as a pass-through to a MiniappsTemplateTypeData object
 * created for each instance. It exposes the list of usable template types and the mapping from a
 * table row id to the third-party template id.
 */
using System.Collections.Generic;
using BrilaVik_Third_IProfessional.MinisApp;
using IxsaRo.MinisApp;
using IxviTia.MinisApp;

namespace BrileTor.MinisApp
{
    public class MiniappsTemplateTypeOpera: IMiniappsTemplateTypeOpera
    {
        private MiniappsTemplateTypeData _data = null;

        public MiniappsTemplateTypeOpera()
        {
            _data = new MiniappsTemplateTypeData();
        }

        /// <summary>
        /// 获取所有的可运用的模板
        /// </summary>
        /// <returns></returns>
        public List<MiniappsTemplateTypeModel> GetAllTemplateTypes()
        {
            return _data.GetAllTemplateTypes();
        }

        /// <summary>
        /// 通过表名Id获取第三方的模版Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int GetThirdTemplateIdById(int id)
        {
            // The return type is a plain int, not int?, so what comes back for an id with no row
            // is decided by the data call.
            return _data.GetThirdTemplateIdById(id);
        }
    }
}
