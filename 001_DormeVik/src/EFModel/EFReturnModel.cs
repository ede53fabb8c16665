/*
 * Wraps a typed payload with a CodeModel status, which is created up front so it is present even
 * when incoming JSON omits it.
 */
namespace DormeVik.EFModel
{
    public class EFReturnModel<T>
    {
        private CodeModel codeModel = new CodeModel();
        public CodeModel CodeModel { get { return codeModel; } set { codeModel = value; } }
        private T result = default(T);
        public T Result { get { return result; } set { result = value; } }
    }
}
