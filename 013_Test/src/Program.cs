/*
 * Builds a context, then inserts one city record through the city controller, with fixed values.
 */
using EF;
using EF_Connect_Controller.Professional;

namespace Test
{
    class Program
    {
        static void Main(string[] args)
        {
            CommonCityController CommonCityController = new CommonCityController(EF_Connect_Controller.Program.CreateContext());
            // Passes a two-letter country code and then two place names; command-line args are
            // never read.
            CommonCityController.InsertByEnShortCountry("CN", "jiangxi", "ganzhou");
        }
    }
}
