/*
 * Holds a form header string, named FromHeader, with an optional template id.
 */
using System;

namespace IxsaRo.SinglePage
{
    /// <summary>
    /// 单页表单表头，调研模板和投票模板公用
    /// </summary>
    public class SinglePageFormHeaderModel
    {

		public string FromHeader { get; set; }

        public Guid? AppsTemplateId { get; set; }

    }
}
