/*
 * Builds the Entity Framework Core model for the mini-app manager database. The context registers
 * one DbSet per table entity, and OnModelCreating applies a matching mapping class to each of
 * them. After all mappings are applied, it walks every foreign key in the finished model and
 * shortens any constraint name longer than 63 characters to a fixed-length name with a hash
 * suffix. The connection and the database provider come only from the options passed to the
 * constructor, because OnConfiguring adds nothing. The shortening loop has to run after the
 * mapping calls, since the keys and their names only exist once the maps have been applied.
 */
using EF.Connect.Models;
using Microsoft.EntityFrameworkCore;
using EF.Connect.Map;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace EF.Connect.Modules
{
    /// <summary>
    /// Unit-of-work context over the whole schema; a query or save through any of the sets below
    /// goes through one shared change tracker, so entities loaded from different sets in the same
    /// instance can be saved together by a single SaveChanges.
    /// </summary>
    public class brilavik_applet_wechat_managerEntities : DbContext
    {
        /// <summary>
        /// All settings come from these options, typically built where the context is registered
        /// for dependency injection; the generic options type ties them to this context so options
        /// for another context type cannot be passed in by mistake.
        /// </summary>
        public brilavik_applet_wechat_managerEntities(DbContextOptions<brilavik_applet_wechat_managerEntities> options)
            : base(options)
        { }
        /// <summary>
        /// Left empty, so nothing here fills in a provider or connection string when the options
        /// lack one; a context created with options that name no provider throws from Entity
        /// Framework Core on first use instead of falling back to a default database.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        { }

        /// <summary>
        /// Each property exposes one mapped table for LINQ queries and for adding or removing rows;
        /// Entity Framework Core fills these setters when the context is constructed, and each
        /// entity type here has a configuration class of the same name plus "Map" applied in
        /// OnModelCreating, in the same order.
        /// </summary>
        public virtual DbSet<Authorization_FunctionInfoTable> Authorization_FunctionInfoTableSet { get; set; }
        public virtual DbSet<Authorization_FunctionTable> Authorization_FunctionTableSet { get; set; }
        public virtual DbSet<Authorization_InfoTable> Authorization_InfoTableSet { get; set; }
        public virtual DbSet<Authorization_ServersTable> Authorization_ServersTableSet { get; set; }
        public virtual DbSet<BrilaVik_ClientBaseInfoTable> BrilaVik_ClientBaseInfoTableSet { get; set; }
        public virtual DbSet<BrilaVik_CommonCityTable> BrilaVik_CommonCityTableSet { get; set; }
        public virtual DbSet<BrilaVik_CommonCountryTable> BrilaVik_CommonCountryTableSet { get; set; }
        public virtual DbSet<BrilaVik_CommonMapInfo> BrilaVik_CommonMapInfoSet { get; set; }
        public virtual DbSet<BrilaVik_CommonProvinceTable> BrilaVik_CommonProvinceTableSet { get; set; }
        public virtual DbSet<BrilaVik_CommonTownTable> BrilaVik_CommonTownTableSet { get; set; }
        /// <summary>
        /// Sets keep the entity type names exactly as declared, including spellings such as
        /// Deveplop, Menthod and Sube further down; renaming a property here changes only the C#
        /// member, while the table it reaches is decided by the matching map.
        /// </summary>
        public virtual DbSet<BrilaVik_Component_Access_TokenTable> BrilaVik_Component_Access_TokenTableSet { get; set; }
        public virtual DbSet<BrilaVik_LoginStateTable> BrilaVik_LoginStateTableSet { get; set; }
        public virtual DbSet<BrilaVik_LoginTable> BrilaVik_LoginTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsApproveTable> BrilaVik_MiniappsApproveTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsInfoTable> BrilaVik_MiniappsInfoTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsReleaseTable> BrilaVik_MiniappsReleaseTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_EE_ConfigTable> BrilaVik_MiniappsTemplate_EE_ConfigTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_EE_DeveplopTable> BrilaVik_MiniappsTemplate_EE_DeveplopTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_EE_DynamicTable> BrilaVik_MiniappsTemplate_EE_DynamicTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_EE_MainTable> BrilaVik_MiniappsTemplate_EE_MainTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_EE_ProductTable> BrilaVik_MiniappsTemplate_EE_ProductTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_EE_TouchUsTable> BrilaVik_MiniappsTemplate_EE_TouchUsTableSet { get; set; }
        /// <summary>
        /// Sets that share a name prefix are listed together in alphabetical order, and the maps
        /// below follow that same sequence, which makes it easy to check that every set has a
        /// configuration.
        /// </summary>
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTable> BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_DisCountCouponTable> BrilaVik_MiniappsTemplate_RPT_DisCountCouponTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_LineOrderFormTable> BrilaVik_MiniappsTemplate_RPT_LineOrderFormTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_LineOrderTable> BrilaVik_MiniappsTemplate_RPT_LineOrderTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_MemberAccountTable> BrilaVik_MiniappsTemplate_RPT_MemberAccountTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_MemberCardTable> BrilaVik_MiniappsTemplate_RPT_MemberCardTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_MemberConsumeTable> BrilaVik_MiniappsTemplate_RPT_MemberConsumeTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_MemberConsumeTypeTable> BrilaVik_MiniappsTemplate_RPT_MemberConsumeTypeTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_MemberTable> BrilaVik_MiniappsTemplate_RPT_MemberTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_MemberValueFormTable> BrilaVik_MiniappsTemplate_RPT_MemberValueFormTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_MemberValueStateTable> BrilaVik_MiniappsTemplate_RPT_MemberValueStateTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_MemberValueTable> BrilaVik_MiniappsTemplate_RPT_MemberValueTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_MenuClassTable> BrilaVik_MiniappsTemplate_RPT_MenuClassTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_MenuListTable> BrilaVik_MiniappsTemplate_RPT_MenuListTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_MenuStandardTable> BrilaVik_MiniappsTemplate_RPT_MenuStandardTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTable> BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_MenuTagTable> BrilaVik_MiniappsTemplate_RPT_MenuTagTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_OrderGroupTable> BrilaVik_MiniappsTemplate_RPT_OrderGroupTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_OrderLocalTable> BrilaVik_MiniappsTemplate_RPT_OrderLocalTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_OrderPayMenthodTable> BrilaVik_MiniappsTemplate_RPT_OrderPayMenthodTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_OrderStateTable> BrilaVik_MiniappsTemplate_RPT_OrderStateTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable> BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_OrderTypeTable> BrilaVik_MiniappsTemplate_RPT_OrderTypeTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_PuzzleTable> BrilaVik_MiniappsTemplate_RPT_PuzzleTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_ScanOrderDeskTable> BrilaVik_MiniappsTemplate_RPT_ScanOrderDeskTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_ShopFinishTable> BrilaVik_MiniappsTemplate_RPT_ShopFinishTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_ShopFunctionTable> BrilaVik_MiniappsTemplate_RPT_ShopFunctionTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_ShopImgShowTable> BrilaVik_MiniappsTemplate_RPT_ShopImgShowTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_ShopInfoTable> BrilaVik_MiniappsTemplate_RPT_ShopInfoTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTable> BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTable> BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_SocialWithDrawalTable> BrilaVik_MiniappsTemplate_RPT_SocialWithDrawalTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTable> BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_SubeOrderStateTable> BrilaVik_MiniappsTemplate_RPT_SubeOrderStateTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_RPT_SubeOrderTable> BrilaVik_MiniappsTemplate_RPT_SubeOrderTableSet { get; set; }
        /// <summary>
        /// A set added without its map still joins the model by convention, but then gets default
        /// table and column names rather than the ones the other maps set up.
        /// </summary>
        public virtual DbSet<BrilaVik_MiniappsTemplate_SC_CarouselTable> BrilaVik_MiniappsTemplate_SC_CarouselTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SC_ClassifyTable> BrilaVik_MiniappsTemplate_SC_ClassifyTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SC_InformantTable> BrilaVik_MiniappsTemplate_SC_InformantTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SC_InformStateTable> BrilaVik_MiniappsTemplate_SC_InformStateTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SC_InfoTable> BrilaVik_MiniappsTemplate_SC_InfoTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SC_StickTable> BrilaVik_MiniappsTemplate_SC_StickTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SC_UserTable> BrilaVik_MiniappsTemplate_SC_UserTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SP_BackMusicTable> BrilaVik_MiniappsTemplate_SP_BackMusicTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SP_CarouselTable> BrilaVik_MiniappsTemplate_SP_CarouselTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SP_ContentListTable> BrilaVik_MiniappsTemplate_SP_ContentListTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SP_FormRadioTable> BrilaVik_MiniappsTemplate_SP_FormRadioTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SP_FormTable> BrilaVik_MiniappsTemplate_SP_FormTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SP_FormTextTable> BrilaVik_MiniappsTemplate_SP_FormTextTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SP_ImageTable> BrilaVik_MiniappsTemplate_SP_ImageTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SP_MapTable> BrilaVik_MiniappsTemplate_SP_MapTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SP_PhoneTable> BrilaVik_MiniappsTemplate_SP_PhoneTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SP_RichTextTable> BrilaVik_MiniappsTemplate_SP_RichTextTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SP_VideoTable> BrilaVik_MiniappsTemplate_SP_VideoTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplateMenusTable> BrilaVik_MiniappsTemplateMenusTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplateTable> BrilaVik_MiniappsTemplateTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplateTypeTable> BrilaVik_MiniappsTemplateTypeTableSet { get; set; }
        /// <summary>
        /// From here the list returns to entities without the template prefix, still in
        /// alphabetical order up to the week-days table.
        /// </summary>
        public virtual DbSet<BrilaVik_UnionIdTable> BrilaVik_UnionIdTableSet { get; set; }
        public virtual DbSet<BrilaVik_UserBaseInfoTable> BrilaVik_UserBaseInfoTableSet { get; set; }
        public virtual DbSet<BrilaVik_UserOpenInfoSexTable> BrilaVik_UserOpenInfoSexTableSet { get; set; }
        public virtual DbSet<BrilaVik_UserOpenInfoTable> BrilaVik_UserOpenInfoTableSet { get; set; }
        public virtual DbSet<BrilaVik_UserOpenTokenTable> BrilaVik_UserOpenTokenTableSet { get; set; }
        public virtual DbSet<BrilaVik_WeekDaysTable> BrilaVik_WeekDaysTableSet { get; set; }
        /// <summary>
        /// These last sets fall outside the alphabetical run above; their maps sit at the same
        /// place at the end of OnModelCreating, so a new set can be added at the end of both lists
        /// to keep the pairing easy to follow.
        /// </summary>
        public virtual DbSet<BrilaVik_AuthorizationMinisappsInfoTable> BrilaVik_AuthorizationMinisappsInfoTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SP_FormContentTable> BrilaVik_MiniappsTemplate_SP_FormContentTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SP_FormHeaderTable> BrilaVik_MiniappsTemplate_SP_FormHeaderTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SP_FormDateTimeTable> BrilaVik_MiniappsTemplate_SP_FormDateTimeTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SP_FormFigureTable> BrilaVik_MiniappsTemplate_SP_FormFigureTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SP_ModuleTypeTable> BrilaVik_MiniappsTemplate_SP_ModuleTypeTableSet { get; set; }
        public virtual DbSet<BrilaVik_MiniappsTemplate_SP_FormModuleTypeTable> BrilaVik_MiniappsTemplate_SP_FormModuleTypeTableSet { get; set; }
        /// <summary>
        /// Final set; its map is the last ApplyConfiguration call, just before the constraint-name
        /// pass.
        /// </summary>
        public virtual DbSet<BrilaVik_UserOpenInfoAddressTable> BrilaVik_UserOpenInfoAddressTableSet { get; set; }

	    /// <summary>
	    /// Called by Entity Framework Core when the model is first built, usually once per context
	    /// type, with the result cached; the work here runs again only when a new model is built,
	    /// not for each context instance.
	    /// </summary>
	    protected override void OnModelCreating(ModelBuilder modelBuilder)
		{
  		    // Each ApplyConfiguration call runs one map's Configure method against the builder,
  		    // where table names, keys, columns and relationships for that entity are declared; the
  		    // foreign keys examined by the loop below come into being in these calls.
  		    modelBuilder.ApplyConfiguration(new Authorization_FunctionInfoTableMap());
		    modelBuilder.ApplyConfiguration(new Authorization_FunctionTableMap());
		    modelBuilder.ApplyConfiguration(new Authorization_InfoTableMap());
		    modelBuilder.ApplyConfiguration(new Authorization_ServersTableMap());
		    // Maps are independent of each other, and a relationship configured from either side
		    // is merged into the same foreign key, so moving these calls around does not change
		    // the resulting model.
		    modelBuilder.ApplyConfiguration(new BrilaVik_ClientBaseInfoTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_CommonCityTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_CommonCountryTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_CommonMapInfoMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_CommonProvinceTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_CommonTownTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_Component_Access_TokenTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_LoginStateTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_LoginTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsApproveTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsInfoTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsReleaseTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_EE_ConfigTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_EE_DeveplopTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_EE_DynamicTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_EE_MainTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_EE_ProductTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_EE_TouchUsTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_DeliveryMethodTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_DisCountCouponTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_LineOrderFormTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_LineOrderTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_MemberAccountTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_MemberCardTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_MemberConsumeTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_MemberConsumeTypeTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_MemberTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_MemberValueFormTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_MemberValueStateTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_MemberValueTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_MenuClassTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_MenuListTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_MenuStandardTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_MenuSubeOrderTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_MenuTagTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_OrderGroupTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_OrderLocalTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_OrderPayMenthodTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_OrderStateTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_OrderTypeTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_PuzzleTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_ScanOrderDeskTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_ShopFinishTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_ShopFunctionTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_ShopImgShowTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_ShopInfoTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_ShopScanOrderTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_ShopTakeoutTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_SocialWithDrawalTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_SubeOrderFormTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_SubeOrderStateTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_RPT_SubeOrderTableMap());
		    // Configuration objects are created inline and kept by nothing here, so a map holds no
		    // state that outlives this one model build.
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SC_CarouselTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SC_ClassifyTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SC_InformantTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SC_InformStateTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SC_InfoTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SC_StickTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SC_UserTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SP_BackMusicTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SP_CarouselTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SP_ContentListTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SP_FormRadioTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SP_FormTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SP_FormTextTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SP_ImageTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SP_MapTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SP_PhoneTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SP_RichTextTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SP_VideoTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplateMenusTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplateTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplateTypeTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_UnionIdTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_UserBaseInfoTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_UserOpenInfoSexTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_UserOpenInfoTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_UserOpenTokenTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_WeekDaysTableMap());
		    // The configurations from here to the end belong to the sets that were appended after
		    // the alphabetical run, in the same order as those properties.
		    modelBuilder.ApplyConfiguration(new BrilaVik_AuthorizationMinisappsInfoTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SP_FormContentTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SP_FormHeaderTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SP_FormDateTimeTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SP_FormFigureTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SP_ModuleTypeTableMap());
		    modelBuilder.ApplyConfiguration(new BrilaVik_MiniappsTemplate_SP_FormModuleTypeTableMap());
		    // Last mapping call; only once it has run is every relationship in the model, so the
		    // renaming pass must stay after it.
		    modelBuilder.ApplyConfiguration(new BrilaVik_UserOpenInfoAddressTableMap());
		    // PostgreSQL keeps 63 bytes of a name, and several mapped foreign-key names are longer and
		    // share their first 63: each long name is cut and ends with a hash of the whole name.
		    foreach (var foreignKey in modelBuilder.Model.GetEntityTypes().SelectMany(entity => entity.GetForeignKeys()))
		    {
		        // Returns the name set explicitly by a map or, if none was set, the one Entity
		        // Framework Core builds by convention from the table and column names; those
		        // convention names grow with long table names like the ones in this schema.
		        string name = foreignKey.GetConstraintName();
		        // Length counts characters, so a name of exactly 63 is kept as it is; a name
		        // already shortened here is exactly 63 characters long, so if the same key is
		        // reached again through another entity type it is skipped rather than renamed
		        // twice.
		        if (name != null && name.Length > 63)
		            foreignKey.SetConstraintName(name.Substring(0, 54) + "_" + Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(name))).Substring(0, 8));
		    }
		}
    }
}
