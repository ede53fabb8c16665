/*
 * Holds four lists of domain strings, each created empty at construction so a new instance can be
 * added to without null checks.
 */
using System.Collections.Generic;

namespace IxsaRo.AuthorizerMiniApps
{
    public class AuthorizerMiniappsNetworkModel
    {
        List<string> _requestDomain = new List<string>();
        List<string> _wsRequestDomain = new List<string>();
        List<string> _uploadDomain = new List<string>();
        List<string> _downloadDomain = new List<string>();
        /// <summary>
        /// Setters replace the whole list, so assigning null makes that getter return null.
        /// </summary>
        public List<string> requestdomain { get => _requestDomain; set => _requestDomain = value; }
        public List<string> wsRequestdomain { get => _wsRequestDomain; set => _wsRequestDomain = value; }
        public List<string> uploaddomain { get => _uploadDomain; set => _uploadDomain = value; }
        public List<string> downloaddomain { get => _downloadDomain; set => _downloadDomain = value; }
    }
}
