/*
 * Entity model for a lookup row pairing an integer ID with a function name, with no navigation
 * properties.
 */
namespace EF.Connect.Models {
    public class BrilaVik_MiniappsTemplate_RPT_ShopFunctionTable : DataBaseModel {
        public BrilaVik_MiniappsTemplate_RPT_ShopFunctionTable() {
        }
        public int ID { get; set; }
        public string FunctionName { get; set; }
    }
}
