/*
 * Holds a module-type row with an integer key and a name limited to 16 characters by its map.
 */
namespace EF.Connect.Models
{
    public class BrilaVik_MiniappsTemplate_SP_ModuleTypeTable : DataBaseModel
    {
        public BrilaVik_MiniappsTemplate_SP_ModuleTypeTable()
        {
        }

        public int ID { get; set; }
        public string Name { get; set; }
    }
}
