/*
 * Combines a mini program's domain settings, its list of categories and an integer visit status,
 * linking the network and category models into one object.
 */
using System.Collections.Generic;

namespace EF_Connect_Model.WxCommunicaion.AuthorizerMiniApps
{
    /// <summary>
    /// 小程序
    /// </summary>
    public class AuthorizerMiniappsProgramModel
    {
        /// <summary>
        /// 小程序 域名设置 类
        /// </summary>
        public AuthorizerMiniappsNetworkModel network { get => _network; set => _network = value; }
        /// <summary>
        /// 开发小程序时所选的类目，该类目主要涉及服务审核时，审核人员用于快速定位审核信息。如果类目有审核资质要求，还将需要提供相关资质。
        /// </summary>
        public List<AuthorizerMiniappsCategoriesModel> categories { get => _categories; set => _categories = value; }
        /// <summary>
        /// 授权小程序的隐私可见状态
        /// </summary>
        public int visit_status { get => _visit_status; set => _visit_status = value; }


        /// <summary>
        /// Unlike the network model's lists, these references start as null, so callers must check
        /// network and categories before use unless they were assigned.
        /// </summary>
        private AuthorizerMiniappsNetworkModel _network = null;
        private List<AuthorizerMiniappsCategoriesModel> _categories = null;
        private int _visit_status = 0;
    }
}
