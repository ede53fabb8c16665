/*
 * Wraps a single FormContent string.
 */
namespace IxsaRo.SinglePage
{
    public class SinglePageFormContentModel
    {
        public string FormContent { get; set; }
    }

}
