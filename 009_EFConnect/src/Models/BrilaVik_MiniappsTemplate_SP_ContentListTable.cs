/*
 * Entity model for one content block on a template page: it carries a page-order value, a module
 * type and id, extra info text, and eight navigation collections of music, carousel, form, image,
 * map, phone, rich-text and video child rows. Each child type points back here through its own
 * nullable ContentListId, and ordering among siblings inside a collection uses their Sort fields,
 * while DivSort orders the block itself.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models {
    public class BrilaVik_MiniappsTemplate_SP_ContentListTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_SP_ContentListTable() {
            // All eight child sets are initialised to empty HashSets so a new block can take
            // children before it is saved and no collection reads as null.
            this.BrilaVik_MiniappsTemplate_SP_BackMusicTableSet = new HashSet<BrilaVik_MiniappsTemplate_SP_BackMusicTable>();
            this.BrilaVik_MiniappsTemplate_SP_CarouselTableSet = new HashSet<BrilaVik_MiniappsTemplate_SP_CarouselTable>();
            this.BrilaVik_MiniappsTemplate_SP_FormTableSet = new HashSet<BrilaVik_MiniappsTemplate_SP_FormTable>();
            this.BrilaVik_MiniappsTemplate_SP_ImageTableSet = new HashSet<BrilaVik_MiniappsTemplate_SP_ImageTable>();
            this.BrilaVik_MiniappsTemplate_SP_MapTableSet = new HashSet<BrilaVik_MiniappsTemplate_SP_MapTable>();
            this.BrilaVik_MiniappsTemplate_SP_PhoneTableSet = new HashSet<BrilaVik_MiniappsTemplate_SP_PhoneTable>();
            this.BrilaVik_MiniappsTemplate_SP_RichTextTableSet = new HashSet<BrilaVik_MiniappsTemplate_SP_RichTextTable>();
            this.BrilaVik_MiniappsTemplate_SP_VideoTableSet = new HashSet<BrilaVik_MiniappsTemplate_SP_VideoTable>();
        }
    
        public virtual ICollection<BrilaVik_MiniappsTemplate_SP_BackMusicTable> BrilaVik_MiniappsTemplate_SP_BackMusicTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_SP_CarouselTable> BrilaVik_MiniappsTemplate_SP_CarouselTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_SP_FormTable> BrilaVik_MiniappsTemplate_SP_FormTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_SP_ImageTable> BrilaVik_MiniappsTemplate_SP_ImageTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_SP_MapTable> BrilaVik_MiniappsTemplate_SP_MapTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_SP_PhoneTable> BrilaVik_MiniappsTemplate_SP_PhoneTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_SP_RichTextTable> BrilaVik_MiniappsTemplate_SP_RichTextTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_SP_VideoTable> BrilaVik_MiniappsTemplate_SP_VideoTableSet { get; set; }
        public virtual BrilaVik_MiniappsTemplateTable BrilaVik_MiniappsTemplateTable { get; set; }
    
        public System.Guid ID { get; set; }
        public string Appid { get; set; }
        public Nullable<System.Guid> AppsTemplateId { get; set; }
        /// <summary>
        /// DivSort is nullable, so a block without a value has no defined position when sorting by
        /// it.
        /// </summary>
        public Nullable<int> DivSort { get; set; }
        public string ExtInfo { get; set; }
        public Nullable<System.Guid> ModuleId { get; set; }
        /// <summary>
        /// ModuleType is a non-nullable int, so it reads as 0 until it is assigned.
        /// </summary>
        public int ModuleType { get; set; }
        public byte[] RowVersion { get; set; }
        public bool IsDelete { get; set; }
    
    }
}
