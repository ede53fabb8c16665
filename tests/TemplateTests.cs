/*
 * Integration tests that drive an HTTP service through the Service passed to the constructor and
 * check the "result" field of each JSON response. Most tests first create their own user or
 * template with the DataServiceTests helpers, then send requests and read the results back. The
 * tests cover templates and their binding to an authorized app, city and address inserts, and a
 * full single page whose form collects submitted content. Two console programs are also run as
 * child processes, and their effect is checked through the same service.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Jobs 8, 10, 12–14, 24 and 25: templates, cities, the single page and its forms, the consoles.
    /// </summary>
    [Collection("service")]
    public class TemplateTests
    {
        /// <summary>
        /// Every request in this class goes through this shared instance, so rows written by one
        /// test remain for the others. Names that must not collide are therefore generated fresh
        /// each time.
        /// </summary>
        private readonly Service service;
        public TemplateTests(Service service) { this.service = service; }

        /// <summary>
        /// The route carries the openId and the body carries the template type name. The result is
        /// the new template's id, or null when the openId or type name is unknown (see the first
        /// test). It is static so other test classes can call it with their own Service.
        /// </summary>
        public static string NewTemplate(Service service, string openId, string typeName = "单页")
        {
            return (string)service.Post("api/MiniappsTemplate/InsertTemplate/" + openId, typeName)["result"];
        }

        [Fact]
        public void TemplatesBelongToTheLoginAndBindOneApp()
        {
            var (_, _, openId) = DataServiceTests.NewUser(service);
            string tempId = NewTemplate(service, openId);
            // Parsing the id and printing it again only gives the same text if the id is a GUID in
            // lowercase, hyphenated form. A braced or uppercase id fails this check.
            Assert.Equal(Guid.Parse(tempId).ToString(), tempId);
            // An unknown type name and an unknown openId must fail the same way: code 0 and a null
            // result.
            foreach (var unknown in new[] { service.Post("api/MiniappsTemplate/InsertTemplate/" + openId, "no such type"), service.Post("api/MiniappsTemplate/InsertTemplate/unknown", "单页") })
            {
                Assert.Equal(0, (int)unknown["codeModel"]["code"]);
                Assert.Null((string)unknown["result"]);
            }
            var ids = service.Post("api/MiniappsTemplate/InsertTemplates", new { OpenId = openId, TemplateTypeNames = new[] { "企业展示", "餐饮" } })["result"];
            Assert.Equal(2, ids.Count());
            Assert.Equal(0, (int)service.Get("api/MiniappsTemplate/GetMinisappThirdIdByTempId/" + tempId)["result"]);
            // The cast is to int? so that the null result for an unknown template id can be
            // asserted instead of throwing. An existing but unbound template reports 0, as checked
            // on the line above.
            Assert.Null((int?)service.Get("api/MiniappsTemplate/GetMinisappThirdIdByTempId/" + Guid.NewGuid())["result"]);

            string appId = DataServiceTests.NewAuthorizer(service, DateTime.Now.AddHours(2));
            Assert.True((bool)service.Send(HttpMethod.Post, "api/BrilaVik_AuthorizerMiniApps/Insert",
                "{\"authorizer_info\":{\"nick_name\":\"shop\"},\"authorization_info\":{\"authorizer_appid\":\"" + appId + "\"}}")["result"]);
            // Binding is checked from both sides, by template and by app id, before and after the
            // PUT.
            Assert.False((bool)service.Get("api/MiniappsTemplate/TempIsBindingApps/" + tempId)["result"]);
            Assert.False((bool)service.Get("api/MiniappsTemplate/AppIdIsBinding/" + appId)["result"]);
            Assert.True((bool)service.Put("api/MiniappsTemplate/BindingApps/" + tempId, appId)["result"]);
            Assert.True((bool)service.Get("api/MiniappsTemplate/TempIsBindingApps/" + tempId)["result"]);
            Assert.True((bool)service.Get("api/MiniappsTemplate/AppIdIsBinding/" + appId)["result"]);
            Assert.Equal(appId, (string)service.Get("api/MiniappsTemplate/GetBindingAppid/" + tempId)["result"]);

            var templates = (JArray)service.Get("api/MiniappsTemplate/GetMiniappsTemplates/" + openId)["result"];
            Assert.Equal(3, templates.Count);
            // Each list entry pairs the template with the info of its bound app, so only the bound
            // template carries the "shop" nick name.
            var bound = templates.Single(t => (string)t["miniappsTemplateItemModel"]["id"] == tempId);
            Assert.Equal("shop", (string)bound["miniappsInfoItemModel"]["nick_name"]);
            Assert.Equal("单页", (string)bound["miniappsTemplateItemModel"]["miniappsTemplateType"]);

            // Unbinding is keyed by the app id, not the template id, yet it clears the template's
            // flag.
            Assert.True((bool)service.Put("api/MiniappsTemplate/AppIdUnBinding", appId)["result"]);
            Assert.False((bool)service.Get("api/MiniappsTemplate/TempIsBindingApps/" + tempId)["result"]);
        }

        [Fact]
        public void CitiesAreAddedUnderAKnownCountryOnce()
        {
            // A random name such as "c" plus 8 id characters keeps reruns from finding rows left
            // by earlier runs.
            string city = "c" + DataServiceTests.NewId().Substring(0, 8);
            Assert.False((bool)service.Get($"api/CommonCity/IsExistByCountryEnShort/CN/jiangxi/{city}")["result"]);
            Assert.True((bool)service.Post("api/CommonCity/InsertByEnShortCountry", new { Country = "CN", Province = "jiangxi", City = city })["result"]);
            // A repeated insert of the same city still reports true.
            Assert.True((bool)service.Post("api/CommonCity/InsertByEnShortCountry", new { Country = "CN", Province = "jiangxi", City = city })["result"]);
            Assert.True((bool)service.Get($"api/CommonCity/IsExistByCountryEnShort/CN/jiangxi/{city}")["result"]);
            // The same city under another province is not found, so the existence check depends on
            // the province as well as the city.
            Assert.False((bool)service.Get($"api/CommonCity/IsExistByCountryEnShort/CN/hunan/{city}")["result"]);
            // An unrecognised country code makes the insert return false.
            Assert.False((bool)service.Post("api/CommonCity/InsertByEnShortCountry", new { Country = "ZZ", Province = "p", City = city })["result"]);
        }

        [Fact]
        public void OldStyleAddressesAreStored()
        {
            string city = "c" + DataServiceTests.NewId().Substring(0, 8);
            var address = new { Country = "CN", Province = "jiangxi", City = city };
            Assert.False((bool)service.Get($"api/UserOpenInfoAddress/IsExist/CN/jiangxi/{city}")["result"]);
            Assert.True((bool)service.Post("api/UserOpenInfoAddress/Insert", address)["result"]);
            Assert.True((bool)service.Get($"api/UserOpenInfoAddress/IsExist/CN/jiangxi/{city}")["result"]);
        }

        /// <summary>
        /// Builds the insert body for one page. Each of the nine content rows names, through
        /// ModuleId, the ID of one item in a typed list, and rows are ordered by DivSort. The four
        /// form fields point back to the Form row through FormId and are ordered by Sort.
        /// formHeader becomes the header text, for example "name|size".
        /// </summary>
        public static object SinglePage(string tempId, string formHeader)
        {
            // New GUIDs on every call mean that two pages built for the same template never share
            // item ids.
            Guid image1 = Guid.NewGuid(), image2 = Guid.NewGuid(), map = Guid.NewGuid(), phone = Guid.NewGuid(), form = Guid.NewGuid(), radio = Guid.NewGuid(), text = Guid.NewGuid();
            Guid carousel = Guid.NewGuid(), richText = Guid.NewGuid(), video = Guid.NewGuid(), music = Guid.NewGuid(), dateTime = Guid.NewGuid(), figure = Guid.NewGuid();
            return new
            {
                AppTemplateId = tempId,
                singlePageContentList = new object[]
                {
                    new { AppsTemplateId = tempId, DivSort = 1, ModuleId = image1, ModuleType = "Image" },
                    new { AppsTemplateId = tempId, DivSort = 2, ModuleId = image2, ModuleType = "Image" },
                    new { AppsTemplateId = tempId, DivSort = 3, ModuleId = map, ModuleType = "Map" },
                    new { AppsTemplateId = tempId, DivSort = 4, ModuleId = phone, ModuleType = "Phone" },
                    new { AppsTemplateId = tempId, DivSort = 5, ModuleId = form, ModuleType = "Form", ExtInfo = "ext" },
                    new { AppsTemplateId = tempId, DivSort = 6, ModuleId = carousel, ModuleType = "Carousel" },
                    new { AppsTemplateId = tempId, DivSort = 7, ModuleId = richText, ModuleType = "RichText" },
                    new { AppsTemplateId = tempId, DivSort = 8, ModuleId = video, ModuleType = "Video" },
                    new { AppsTemplateId = tempId, DivSort = 9, ModuleId = music, ModuleType = "BackMusic" },
                },
                SinglePageCarousels = new[] { new { ID = carousel, CarouselUrl = "banner" } },
                singlePageRichTexts = new[] { new { ID = richText, TextContent = "<p>hi</p>" } },
                singlePageVideos = new[] { new { ID = video, VideoUrl = "intro" } },
                SinglePageBackMusic = new { ID = music, MusicUrl = "song" },
                singlePageImages = new[] { new { ID = image1, ImageUrl = "a.png" }, new { ID = image2, ImageUrl = "b.png" } },
                singlePageMaps = new[] { new { ID = map, Address = "ganzhou", PointX = 114.93, PointY = 25.83 } },
                SinglePagePhone = new { ID = phone, Phone = "0797", Name = "desk" },
                HasForm = true,
                singlePageFormOrdin = new
                {
                    SinglePageForms = new object[]
                    {
                        new { FormId = form, ModuleId = radio, Sort = 1, ModuleType = "Radio" },
                        new { FormId = form, ModuleId = text, Sort = 2, ModuleType = "Text" },
                        new { FormId = form, ModuleId = dateTime, Sort = 3, ModuleType = "DateTime" },
                        new { FormId = form, ModuleId = figure, Sort = 4, ModuleType = "Figure" },
                    },
                    SinglePageFormDateTimes = new[] { new { ID = dateTime, Name = "date" } },
                    SinglePageFormFigures = new[] { new { ID = figure, Name = "count" } },
                    SinglePageFormHeader = new { FromHeader = formHeader },
                    SinglePageFormRadios = new[] { new { ID = radio, RadioName = "size", Content = "S|M" } },
                    SinglePageFormTexts = new[] { new { ID = text, Name = "name" } },
                }
            };
        }

        [Fact]
        public void ASinglePageReadsBackAsInsertedAndItsFormsTakeContent()
        {
            var (_, _, openId) = DataServiceTests.NewUser(service);
            string tempId = NewTemplate(service, openId);
            service.Post("api/CommonMapInfo/Insert", new { Address = "ganzhou", PointX = 114.93, PointY = 25.83 });
            Assert.True((bool)service.Post("api/MiniappsTemplate_SP_Main/Insert", SinglePage(tempId, "name|size"))["result"]);

            var page = service.Get("api/MiniappsTemplate_SP_Main/GetSinglePageMain/" + tempId)["result"];
            // Images are sorted before comparing, so the test does not depend on the order the
            // server returns them in.
            Assert.Equal(new[] { "a.png", "b.png" }, page["singlePageImages"].Select(i => (string)i["imageUrl"]).OrderBy(u => u));
            Assert.Equal("ganzhou", (string)page["singlePageMaps"][0]["address"]);
            Assert.Equal("desk", (string)page["singlePagePhone"]["name"]);
            Assert.Equal(9, page["singlePageContentList"].Count());
            Assert.Equal("banner", (string)page["singlePageCarousels"][0]["carouselUrl"]);
            Assert.Equal("<p>hi</p>", (string)page["singlePageRichTexts"][0]["textContent"]);
            Assert.Equal("intro", (string)page["singlePageVideos"][0]["videoUrl"]);
            Assert.Equal("song", (string)page["singlePageBackMusic"]["musicUrl"]);
            Assert.Equal("date", (string)page["singlePageFormOrdin"]["singlePageFormDateTimes"][0]["name"]);
            Assert.Equal("count", (string)page["singlePageFormOrdin"]["singlePageFormFigures"][0]["name"]);
            // This relies on the content list coming back in DivSort order. Index 4 is DivSort 5,
            // the Form row, which is the only row built with ExtInfo.
            Assert.Equal("ext", (string)page["singlePageContentList"][4]["extInfo"]);
            Assert.True((bool)page["hasForm"]);
            Assert.Equal("S|M", (string)page["singlePageFormOrdin"]["singlePageFormRadios"][0]["content"]);
            Assert.Equal("name", (string)page["singlePageFormOrdin"]["singlePageFormTexts"][0]["name"]);

            Assert.True((bool)service.Get("api/MiniappsTemplate_SP_FormHeader/Exist/" + tempId)["result"]);
            Assert.True((bool)service.Get("api/MiniappsTemplate_SP_FormHeader/ExistFormIsStart/" + tempId)["result"]);
            Assert.Equal("name|size", (string)service.Get("api/MiniappsTemplate_SP_FormHeader/GetDefault/" + tempId)["result"]["fromHeader"]);
            Assert.Equal(new[] { "当前表单" }, service.Get("api/MiniappsTemplate_SP_FormHeader/GetAllFormName/" + tempId)["result"].Select(n => (string)n));
            string headerId = (string)service.Get("api/MiniappsTemplate_SP_FormHeader/GetDefaultFormHeaderId/" + tempId)["result"];
            // Content is posted against the header id, with pipe-separated values matching the
            // header's two fields.
            Assert.True((bool)service.Post("api/MiniappsTemplate_SP_FormContent/InsertContent/" + headerId, "tom|S")["result"]);
            Assert.True((bool)service.Post("api/MiniappsTemplate_SP_FormContent/InsertContent/" + headerId, "ann|M")["result"]);
            Assert.Equal(2, service.Get("api/MiniappsTemplate_SP_FormContent/Default/" + tempId)["result"].Count());
            // With two stored rows, the two extra route segments page the list down to a single
            // row.
            Assert.Single(service.Get($"api/MiniappsTemplate_SP_FormContent/Default/{tempId}/2/1")["result"]);

            // A second page with another form keeps the first as history and replaces the content.
            Assert.True((bool)service.Post("api/MiniappsTemplate_SP_Main/Insert", SinglePage(tempId, "phone"))["result"]);
            // The count is 2 rather than 4, so the second page's images replaced the first page's
            // instead of being added.
            Assert.Equal(2, service.Get("api/MiniappsTemplate_SP_Main/GetSinglePageMain/" + tempId)["result"]["singlePageImages"].Count());
            Assert.Equal("phone", (string)service.Get("api/MiniappsTemplate_SP_FormHeader/GetByName/" + tempId + "/当前表单")["result"]["fromHeader"]);
            // The earlier header is kept under the history name "历史表单1", while the new header
            // takes the current name.
            Assert.Equal("name|size", (string)service.Get("api/MiniappsTemplate_SP_FormHeader/GetByName/" + tempId + "/历史表单1")["result"]["fromHeader"]);
            // An ordinal sort gives a fixed order to compare against, whatever order the server
            // returns.
            Assert.Equal(new[] { "历史表单1", "当前表单" }, service.Get("api/MiniappsTemplate_SP_FormHeader/GetAllFormName/" + tempId)["result"].Select(n => (string)n).OrderBy(n => n, StringComparer.Ordinal));
            // The two rows submitted earlier stay with the renamed history form.
            Assert.Equal(2, service.Get($"api/MiniappsTemplate_SP_FormContent/GetByName/{tempId}/历史表单1")["result"].Count());
            Assert.Single(service.Get($"api/MiniappsTemplate_SP_FormContent/GetByName/{tempId}/历史表单1/1/1")["result"]);
            Assert.Empty(service.Get($"api/MiniappsTemplate_SP_FormContent/GetByName/{tempId}/no such form")["result"]);
            // For an unknown form the header result is a JSON null, which Value<string>() turns
            // into a C# null.
            Assert.Null(service.Get($"api/MiniappsTemplate_SP_FormHeader/GetByName/{tempId}/no such form")["result"].Value<string>());
        }

        /// <summary>
        /// Starts "dotnet &lt;program&gt;.dll" in the program's build output folder and returns its
        /// exit code. WaitForExit is called without a timeout, so a program that never ends keeps
        /// the test waiting.
        /// </summary>
        private static int Run(string folder, string program)
        {
            var process = Process.Start(new ProcessStartInfo("dotnet", program + ".dll") { WorkingDirectory = Service.Output(folder), UseShellExecute = false });
            process.WaitForExit();
            return process.ExitCode;
        }

        [Fact]
        public void TheTestConsoleAddsGanzhouOnce()
        {
            // The program runs twice and must exit with 0 both times. Ganzhou must then exist
            // under CN/jiangxi.
            Assert.Equal(0, Run("013_Test", "Test"));
            Assert.Equal(0, Run("013_Test", "Test"));
            Assert.True((bool)service.Get("api/CommonCity/IsExistByCountryEnShort/CN/jiangxi/ganzhou")["result"]);
        }

        [Fact]
        public void TheElneRexConsoleReadsItsPathFile()
        {
            // The path file must already be in the output folder before the program is run.
            Assert.True(File.Exists(Path.Combine(Service.Output("012_ElneRex"), "dataBasePath.txt")));
            Assert.Equal(0, Run("012_ElneRex", "ElneRex"));
        }
    }
}
