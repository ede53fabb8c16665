/*
 * Lists HTTP verbs that WebApiHelper casts directly to RestSharp's Method, so member order must
 * match that enum.
 */
namespace DormeVik
{
    public class EnumSet
    {
        public enum WebMethod
        {
            GET,
            POST,
            PUT,
            DELETE,
            HEAD,
            OPTIONS,
            PATCH,
            MERGE,
            COPY
        }
    }
}
