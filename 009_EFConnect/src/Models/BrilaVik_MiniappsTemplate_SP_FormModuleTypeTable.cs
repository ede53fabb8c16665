/*
 * Holds a module-type row with an integer key and a name limited to 8 characters by its map.
 */
namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_SP_FormModuleTypeTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_SP_FormModuleTypeTable()
        {
        }

        public int ID { get; set; }
        public string Name { get; set; }
    }
}
