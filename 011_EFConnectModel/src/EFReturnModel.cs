/*
 * Result envelope pairing a CodeModel created up front with a Result of type T that starts as
 * default(T).
 */
using DormeVik.EFModel;
using EF_Connect_Model.Professional.Common;

namespace EF_Connect_Model
{
    public class EFReturnModel<T>
    {

        private CodeModel codeModel = new CodeModel();

        private T result = default(T);

        public CodeModel CodeModel { get => codeModel; set => codeModel = value; }
        public T Result { get => result; set => result = value; }
    }
}
