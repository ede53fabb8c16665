/*
 * Abstract base that DataConversionHelper.DicConvertModel requires of every target type.
 */
namespace IxsaRo
{
    /// <summary>
    /// 数据类型转换Model
    /// </summary>
    public abstract class BaseModel
    {
        public BaseModel()
        {

        }
    }
}
