/*
 * Abstract base for these entities, whose protected constructor means only subclasses can be
 * created.
 */
namespace EF.Connect.Models
{
    public abstract partial class DataBaseModel
    {
        protected DataBaseModel()
        {
        }
    }
}
