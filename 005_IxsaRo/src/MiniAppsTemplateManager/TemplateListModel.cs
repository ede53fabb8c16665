/*
 * Result of a template list query, pairing errcode and errmsg with template_list of TemplateModel
 * entries, which starts empty rather than null.
 */
using System.Collections.Generic;

namespace IxsaRo.MiniAppsTemplateManager
{
    public class TemplateListModel
    {
        private string _errmsg = string.Empty;

        private int _errcode = 0;

        private List<TemplateModel> _template_list = new List<TemplateModel>();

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

        public List<TemplateModel> template_list
        {
            get { return _template_list; }
            set { _template_list = value; }
        }
    }
}
