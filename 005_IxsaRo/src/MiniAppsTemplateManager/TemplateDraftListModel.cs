/*
 * Result of a template draft list query, pairing errcode and errmsg with template_list of
 * TemplateDraftModel entries, which starts empty rather than null.
 */
using System.Collections.Generic;

namespace IxsaRo.MiniAppsTemplateManager
{
    public class TemplateDraftListModel
    {
        private string _errmsg = string.Empty;

        private int _errcode = 0;

        private List<TemplateDraftModel> _template_list = new List<TemplateDraftModel>();

        public int errcode
        {
            get { return _errcode; }
            set { _errcode = value; }
        }

        public string errmsg
        {
            get { return _errmsg; }
            set { _errmsg = value; }
        }

        public List<TemplateDraftModel> template_list
        {
            get { return _template_list; }
            set { _template_list = value; }
        }
    }
}
