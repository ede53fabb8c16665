/*
 * Holds one form header and the content rows that refer to it through their FormHeaderId; the
 * constructor starts that collection empty so content can be added to a new header before any
 * loading.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_SP_FormHeaderTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_SP_FormHeaderTable()
        {
            BrilaVik_MiniappsTemplate_SP_FormContentTableSet = new HashSet<BrilaVik_MiniappsTemplate_SP_FormContentTable>();
        }

        /// <summary>
        /// Marked virtual, which EF Core's lazy-loading proxies need in order to override it.
        /// </summary>
        public virtual ICollection<BrilaVik_MiniappsTemplate_SP_FormContentTable> BrilaVik_MiniappsTemplate_SP_FormContentTableSet { get; set; }
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string FromHeader { get; set; }
        public Guid? AppsTemplateId { get; set; }
        public bool? IsStart { get; set; }
        /// <summary>
        /// Non-nullable, so a header saved without setting it stores DateTime's default value.
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}
