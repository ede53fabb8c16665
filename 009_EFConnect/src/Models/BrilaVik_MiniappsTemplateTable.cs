/*
 * Entity for one template instance: a Guid-keyed row that links a login by LoginName, a mini app
 * by AppId and a template type by MiniappsTemplateTypeId, with a navigation reference to each of
 * those three rows. It is also the parent that 33 kinds of content rows reference. By name prefix
 * these form 20 RPT, 6 SC, 6 EE and 1 SP collections. The constructor gives each collection an
 * empty HashSet, so content rows can be attached to a fresh instance at once. IsPerpetual,
 * EndTime, CreateTime and IsDelete are plain fields with no logic attached here.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public partial class BrilaVik_MiniappsTemplateTable : DataBaseModel
    {
        /// <summary>
        /// Creating the sets here means a new instance does not start with a null collection.
        /// HashSet also ignores an element that is already present, judged by that element type's
        /// Equals and GetHashCode, so adding the same row twice leaves one copy.
        /// </summary>
        public BrilaVik_MiniappsTemplateTable()
        {
            // The creation order matches the declaration order below. When you add a collection,
            // add both the property and its initializer here, or that property starts null.
            this.BrilaVik_MiniappsTemplate_RPT_MemberValueFormTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MemberValueFormTable>();
            this.BrilaVik_MiniappsTemplate_RPT_MenuClassTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MenuClassTable>();
            this.BrilaVik_MiniappsTemplate_SC_InformantTableSet = new HashSet<BrilaVik_MiniappsTemplate_SC_InformantTable>();
            this.BrilaVik_MiniappsTemplate_RPT_MenuStandardTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MenuStandardTable>();
            this.BrilaVik_MiniappsTemplate_RPT_MenuListTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MenuListTable>();
            this.BrilaVik_MiniappsTemplate_RPT_MenuTagTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MenuTagTable>();
            this.BrilaVik_MiniappsTemplate_RPT_OrderGroupTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_OrderGroupTable>();
            this.BrilaVik_MiniappsTemplate_RPT_OrderLocalTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_OrderLocalTable>();
            this.BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable>();
            this.BrilaVik_MiniappsTemplate_RPT_PuzzleTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_PuzzleTable>();
            this.BrilaVik_MiniappsTemplate_RPT_ShopFinishTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_ShopFinishTable>();
            this.BrilaVik_MiniappsTemplate_RPT_ShopInfoTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_ShopInfoTable>();
            this.BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTable>();
            this.BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTable>();
            this.BrilaVik_MiniappsTemplate_RPT_SocialWithDrawalTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_SocialWithDrawalTable>();
            this.BrilaVik_MiniappsTemplate_RPT_SubeOrderTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_SubeOrderTable>();
            this.BrilaVik_MiniappsTemplate_SC_CarouselTableSet = new HashSet<BrilaVik_MiniappsTemplate_SC_CarouselTable>();
            this.BrilaVik_MiniappsTemplate_EE_DynamicTableSet = new HashSet<BrilaVik_MiniappsTemplate_EE_DynamicTable>();
            this.BrilaVik_MiniappsTemplate_SC_ClassifyTableSet = new HashSet<BrilaVik_MiniappsTemplate_SC_ClassifyTable>();
            this.BrilaVik_MiniappsTemplate_EE_ConfigTableSet = new HashSet<BrilaVik_MiniappsTemplate_EE_ConfigTable>();
            this.BrilaVik_MiniappsTemplate_EE_DeveplopTableSet = new HashSet<BrilaVik_MiniappsTemplate_EE_DeveplopTable>();
            this.BrilaVik_MiniappsTemplate_EE_MainTableSet = new HashSet<BrilaVik_MiniappsTemplate_EE_MainTable>();
            this.BrilaVik_MiniappsTemplate_SC_StickTableSet = new HashSet<BrilaVik_MiniappsTemplate_SC_StickTable>();
            this.BrilaVik_MiniappsTemplate_RPT_LineOrderTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_LineOrderTable>();
            this.BrilaVik_MiniappsTemplate_EE_ProductTableSet = new HashSet<BrilaVik_MiniappsTemplate_EE_ProductTable>();
            this.BrilaVik_MiniappsTemplate_SC_UserTableSet = new HashSet<BrilaVik_MiniappsTemplate_SC_UserTable>();
            this.BrilaVik_MiniappsTemplate_EE_TouchUsTableSet = new HashSet<BrilaVik_MiniappsTemplate_EE_TouchUsTable>();
            this.BrilaVik_MiniappsTemplate_SC_InfoTableSet = new HashSet<BrilaVik_MiniappsTemplate_SC_InfoTable>();
            this.BrilaVik_MiniappsTemplate_RPT_MemberCardTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MemberCardTable>();
            this.BrilaVik_MiniappsTemplate_SP_ContentListTableSet = new HashSet<BrilaVik_MiniappsTemplate_SP_ContentListTable>();
            this.BrilaVik_MiniappsTemplate_RPT_MemberTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MemberTable>();
            this.BrilaVik_MiniappsTemplate_RPT_DisCountCouponTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_DisCountCouponTable>();
            this.BrilaVik_MiniappsTemplate_RPT_MemberValueTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_MemberValueTable>();
        }

        /// <summary>
        /// Each collection lists the rows of one content kind that point back to this template.
        /// Because these are auto-properties, adding a row here does not set that row's own
        /// reference or id, and setting the row's reference does not add it here.
        /// </summary>
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MemberValueFormTable> BrilaVik_MiniappsTemplate_RPT_MemberValueFormTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MenuClassTable> BrilaVik_MiniappsTemplate_RPT_MenuClassTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_SC_InformantTable> BrilaVik_MiniappsTemplate_SC_InformantTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MenuStandardTable> BrilaVik_MiniappsTemplate_RPT_MenuStandardTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MenuListTable> BrilaVik_MiniappsTemplate_RPT_MenuListTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MenuTagTable> BrilaVik_MiniappsTemplate_RPT_MenuTagTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_OrderGroupTable> BrilaVik_MiniappsTemplate_RPT_OrderGroupTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_OrderLocalTable> BrilaVik_MiniappsTemplate_RPT_OrderLocalTableSet { get; set; }
        /// <summary>
        /// Take-out order rows also appear in a BrilaVik_CommonMapInfo collection, so one such row
        /// can point to both a template and a map entry.
        /// </summary>
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable> BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_PuzzleTable> BrilaVik_MiniappsTemplate_RPT_PuzzleTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_ShopFinishTable> BrilaVik_MiniappsTemplate_RPT_ShopFinishTableSet { get; set; }
        /// <summary>
        /// Shop info rows are collected by BrilaVik_CommonMapInfo as well as here.
        /// </summary>
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_ShopInfoTable> BrilaVik_MiniappsTemplate_RPT_ShopInfoTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTable> BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTable> BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_SocialWithDrawalTable> BrilaVik_MiniappsTemplate_RPT_SocialWithDrawalTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_SubeOrderTable> BrilaVik_MiniappsTemplate_RPT_SubeOrderTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_SC_CarouselTable> BrilaVik_MiniappsTemplate_SC_CarouselTableSet { get; set; }
        /// <summary>
        /// Dynamic rows reference this class through an AppsTemplateId of type Guid?, which matches
        /// the Guid ID below, plus a navigation reference, so a dynamic row may carry no template
        /// id.
        /// </summary>
        public virtual ICollection<BrilaVik_MiniappsTemplate_EE_DynamicTable> BrilaVik_MiniappsTemplate_EE_DynamicTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_SC_ClassifyTable> BrilaVik_MiniappsTemplate_SC_ClassifyTableSet { get; set; }
        /// <summary>
        /// Config, Deveplop and Main rows follow the same pattern: a nullable Guid AppsTemplateId
        /// and a reference back to this class.
        /// </summary>
        public virtual ICollection<BrilaVik_MiniappsTemplate_EE_ConfigTable> BrilaVik_MiniappsTemplate_EE_ConfigTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_EE_DeveplopTable> BrilaVik_MiniappsTemplate_EE_DeveplopTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_EE_MainTable> BrilaVik_MiniappsTemplate_EE_MainTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_SC_StickTable> BrilaVik_MiniappsTemplate_SC_StickTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_LineOrderTable> BrilaVik_MiniappsTemplate_RPT_LineOrderTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_EE_ProductTable> BrilaVik_MiniappsTemplate_EE_ProductTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_SC_UserTable> BrilaVik_MiniappsTemplate_SC_UserTableSet { get; set; }
        /// <summary>
        /// TouchUs and SC_Info rows are also collected by BrilaVik_CommonMapInfo.
        /// </summary>
        public virtual ICollection<BrilaVik_MiniappsTemplate_EE_TouchUsTable> BrilaVik_MiniappsTemplate_EE_TouchUsTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_SC_InfoTable> BrilaVik_MiniappsTemplate_SC_InfoTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MemberCardTable> BrilaVik_MiniappsTemplate_RPT_MemberCardTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_SP_ContentListTable> BrilaVik_MiniappsTemplate_SP_ContentListTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MemberTable> BrilaVik_MiniappsTemplate_RPT_MemberTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_DisCountCouponTable> BrilaVik_MiniappsTemplate_RPT_DisCountCouponTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_MemberValueTable> BrilaVik_MiniappsTemplate_RPT_MemberValueTableSet { get; set; }
        /// <summary>
        /// These three single references pair with MiniappsTemplateTypeId, LoginName and AppId
        /// below, and this class does not keep a reference and its id in step.
        /// </summary>
        public virtual BrilaVik_MiniappsTemplateTypeTable BrilaVik_MiniappsTemplateTypeTable { get; set; }
        public virtual BrilaVik_LoginTable BrilaVik_LoginTable { get; set; }
        public virtual BrilaVik_MiniappsInfoTable BrilaVik_MiniappsInfoTable { get; set; }

        public Guid ID { get; set; }
        /// <summary>
        /// This is nullable and matches the int ID of BrilaVik_MiniappsTemplateTypeTable, so null
        /// means no template type id is recorded.
        /// </summary>
        public Nullable<int> MiniappsTemplateTypeId { get; set; }
        /// <summary>
        /// BrilaVik_LoginTable declares no ID, and its Login is a string, the same type as this
        /// LoginName.
        /// </summary>
        public string LoginName { get; set; }
        /// <summary>
        /// IsPerpetual and EndTime are independent fields. To check expiry, a caller reads
        /// IsPerpetual and also handles a null EndTime, because neither is derived from the other
        /// here.
        /// </summary>
        public bool IsPerpetual { get; set; }
        public Nullable<System.DateTime> EndTime { get; set; }
        /// <summary>
        /// This is the same string type as BrilaVik_MiniappsInfoTable.AppId, and the EE content
        /// rows carry their own Appid string beside AppsTemplateId.
        /// </summary>
        public string AppId { get; set; }
        /// <summary>
        /// This byte array is carried as-is, and no code in this class reads or sets it.
        /// </summary>
        public byte[] RowVersion { get; set; }
        /// <summary>
        /// This is only a flag: setting it neither removes this row nor touches the content rows in
        /// the collections above, so readers filter on it.
        /// </summary>
        public bool IsDelete { get; set; }
        /// <summary>
        /// This is nullable, so rows can exist with no creation time, and sorting by it needs a
        /// rule for nulls.
        /// </summary>
        public Nullable<System.DateTime> CreateTime { get; set; }
    }
}
