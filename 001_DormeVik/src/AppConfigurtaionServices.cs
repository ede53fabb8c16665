/*
 * Holds one static IConfiguration shared process-wide, null until something assigns it.
 */
using Microsoft.Extensions.Configuration;

namespace DormeVik
{
    public class AppConfigurtaionServices
    {
        public static IConfiguration Configuration { get; set; }

        public AppConfigurtaionServices()
        {
        }
    }
}
