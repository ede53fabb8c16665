/*
 * Carries an open id string and a list of template type names, both starting empty rather than
 * null.
 */
using System.Collections.Generic;
namespace EF_Connect_Model.Professional.MiniAppTemplate
{
    public class MiniappTemplateAddModel
    {
        private string openId = string.Empty;
        private List<string> templateTypeNames = new List<string>();
        public string OpenId
        {
            get { return openId; }
            set { openId = value; }
        }
        public List<string> TemplateTypeNames
        {
            get { return templateTypeNames; }
            // The setter stores whatever list it is given, including null, in place of the default
            // empty list.
            set { templateTypeNames = value; }
        }
    }
}
