/*
 * Bundles a network model, a list of category pairs and an integer status into one object.
 */
using System.Collections.Generic;

namespace IxsaRo.AuthorizerMiniApps
{
    public class AuthorizerMiniappsProgramModel
    {
        /// <summary>
        /// Both references start null, unlike the lists inside the network model, so check them
        /// before use.
        /// </summary>
        AuthorizerMiniappsNetworkModel _network = null;
        List<AuthorizerMiniappsCategoriesModel> _categories = null;
        int _visit_status = 0;

        public AuthorizerMiniappsNetworkModel network { get => _network; set => _network = value; }
        public List<AuthorizerMiniappsCategoriesModel> categories { get => _categories; set => _categories = value; }
        public int visit_status { get => _visit_status; set => _visit_status = value; }
    }
}
