/*
 * Entity for a map point with a Guid ID, an address and two nullable coordinates. Rows of five
 * content kinds collect here: order take-out, SP map, shop info, TouchUs and SC info. Four of
 * those kinds (order take-out, shop info, TouchUs and SC info) also appear as collections on
 * BrilaVik_MiniappsTemplateTable, so one such row can point to both a template and a map entry.
 */
using System;
using System.Collections.Generic;

namespace EF.Connect.Models
{
    public partial class BrilaVik_CommonMapInfo : DataBaseModel
    {
        public BrilaVik_CommonMapInfo()
        {
            // All five sets are created empty here, so each can be filled right after
            // construction, although a public setter can still replace one.
            this.BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable>();
            this.BrilaVik_MiniappsTemplate_SP_MapTableSet = new HashSet<BrilaVik_MiniappsTemplate_SP_MapTable>();
            this.BrilaVik_MiniappsTemplate_RPT_ShopInfoTableSet = new HashSet<BrilaVik_MiniappsTemplate_RPT_ShopInfoTable>();
            this.BrilaVik_MiniappsTemplate_EE_TouchUsTableSet = new HashSet<BrilaVik_MiniappsTemplate_EE_TouchUsTable>();
            this.BrilaVik_MiniappsTemplate_SC_InfoTableSet = new HashSet<BrilaVik_MiniappsTemplate_SC_InfoTable>();
        }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTable> BrilaVik_MiniappsTemplate_RPT_OrderTakeOutTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_SP_MapTable> BrilaVik_MiniappsTemplate_SP_MapTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_RPT_ShopInfoTable> BrilaVik_MiniappsTemplate_RPT_ShopInfoTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_EE_TouchUsTable> BrilaVik_MiniappsTemplate_EE_TouchUsTableSet { get; set; }
        public virtual ICollection<BrilaVik_MiniappsTemplate_SC_InfoTable> BrilaVik_MiniappsTemplate_SC_InfoTableSet { get; set; }

        public Guid ID { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// PointX and PointY are nullable separately, so a row may hold one coordinate, both, or
        /// neither. Check each one before you use it.
        /// </summary>
        public Nullable<double> PointX { get; set; }
        public Nullable<double> PointY { get; set; }
    }
}
