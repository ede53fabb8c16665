namespace EF_Connect_Model.Professional.Geography
{
    /// <summary>
    /// 国家Model
    /// </summary>
    public class CountryModel
    {
    }
}
