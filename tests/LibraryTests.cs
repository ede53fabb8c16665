/*
 * Runs the library's business interfaces against the running data service, resolving them from the
 * container that Example.Program.Start builds, and checks the platform's message decryption on a
 * message encrypted here. xUnit makes a new instance of the class for each test, so each test gets
 * its own container and disposes it afterwards. The Service fixture is shared through the
 * "service" collection. The data tests each start from a fresh user made by
 * DataServiceTests.NewUser, so the rows they check are their own.
 */
using Autofac;
using BrilaVik_Third_IProfessional.Login;
using BrilaVik_Third_IProfessional.MinisApp;
using BrilaVik_Third_IProfessional.SinglePage;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Job 15: the business interfaces resolved from StoreModule as example/ builds the container,
    /// calling the running data service; and the platform's message decryption.
    /// </summary>
    [Collection("service")]
    public class LibraryTests : IDisposable
    {
        private readonly Service service;
        private readonly IContainer container = Example.Program.Start();
        public LibraryTests(Service service) { this.service = service; }
        public void Dispose() => container.Dispose();

        [Fact]
        public void LoginOperaLogsInChangesThePasswordAndFindsTheAccount()
        {
            var (login, _, openId) = DataServiceTests.NewUser(service);
            var opera = container.Resolve<ILoginOpera>();
            // Login returns the openId when the password matches and an empty string when it
            // doesn't. The fresh user is expected to accept the MD5 of 123456.
            Assert.Equal(openId, opera.Login(new IxsaRo.Login.AccountPasdModel { Login = login, Password = DataServiceTests.Md5("123456") }));
            Assert.Equal("", opera.Login(new IxsaRo.Login.AccountPasdModel { Login = login, Password = "wrong" }));
            Assert.True(opera.PutUpdatePasd(new IxsaRo.Login.UpdatePasdModel { OpenId = openId, Pasd = DataServiceTests.Md5("new") }));
            Assert.Equal(openId, opera.Login(new IxsaRo.Login.AccountPasdModel { Login = login, Password = DataServiceTests.Md5("new") }));
            Assert.Equal(login, opera.GetAccountByOpenId(openId).Login);
        }

        [Fact]
        public void OpenIdInfoOperaReadsTheNickname()
        {
            var (_, _, openId) = DataServiceTests.NewUser(service);
            Assert.Equal("nick", container.Resolve<IOpenIdInfoOpera>().GetOpenInfo(openId).nickname);
        }

        [Fact]
        public void TemplateOperasAddTemplatesOfAType()
        {
            var (_, _, openId) = DataServiceTests.NewUser(service);
            var types = container.Resolve<IMiniappsTemplateTypeOpera>();
            Assert.Contains(types.GetAllTemplateTypes(), t => t.TemplateName == "单页");
            Assert.Equal(1, types.GetThirdTemplateIdById(2));

            var templates = container.Resolve<IMiniappsTemplateOpera>();
            string tempId = templates.InsertTemplate(openId, "单页");
            // One template from InsertTemplate and two from InsertTemplates make the user's three
            // templates. A new template is bound to no app, so its platform id reads 0 and its
            // bound appid reads null.
            Assert.Equal(2, templates.InsertTemplates(new IxsaRo.MinisApp.MiniappTemplateAddModel { OpenId = openId, TemplateTypeNames = { "企业展示", "餐饮" } }).Count);
            Assert.Equal(3, templates.GetMiniappsTemplates(openId).Count);
            Assert.Equal(0, templates.GetMinisappThirdIdByTempId(tempId));
            Assert.False(templates.TempIsBindingApps(tempId));
            Assert.Null(templates.GetBindingAppid(tempId));
        }

        [Fact]
        public void SinglePageOperasStoreThePageAndItsFormContent()
        {
            var (_, _, openId) = DataServiceTests.NewUser(service);
            string tempId = TemplateTests.NewTemplate(service, openId);
            service.Post("api/CommonMapInfo/Insert", new { Address = "ganzhou", PointX = 114.93, PointY = 25.83 });
            // The test's page object is passed through JSON to turn it into the library's
            // SinglePageMainModel. The form header "name|size" is a pipe-separated list of
            // columns.
            var page = JsonConvert.DeserializeObject<IxsaRo.SinglePage.SinglePageMainModel>(JsonConvert.SerializeObject(TemplateTests.SinglePage(tempId, "name|size")));
            var main = container.Resolve<ISinglePageMainOpera>();
            Assert.True(main.Insert(page));
            Assert.Equal(2, main.GetSinglePageMain(tempId).singlePageImages.Count);

            var forms = container.Resolve<ISinglePageFormContentOpera>();
            // Inserting the page also creates its default form header, so GetDefaultFormHeaderId
            // finds it. Content rows use the header's pipe layout, one field per column.
            Assert.True(forms.FormHeaderExist(tempId));
            Assert.True(forms.InsertContent(forms.GetDefaultFormHeaderId(tempId), "tom|S"));
            var info = forms.GetDefault(tempId);
            Assert.Equal("name|size", info.FormHeader);
            Assert.Equal(new[] { "tom|S" }, info.FormContent);
        }

        /// <summary>The platform's format: random(16) + length(4, network order) + message + appid, PKCS#7 to 32.</summary>
        public static string Encrypt(string message, string encodingAESKey, string appid)
        {
            // The 43-character key plus "=" is Base64 for 32 bytes, which is an AES-256 key. Its
            // first 16 bytes also serve as the CBC IV.
            byte[] key = Convert.FromBase64String(encodingAESKey + "=");
            byte[] body = Encoding.UTF8.GetBytes(message), id = Encoding.UTF8.GetBytes(appid);
            // The length is a count of UTF-8 bytes, not characters, so the multibyte character in
            // the test message counts as more than one. HostToNetworkOrder makes GetBytes write
            // the length big-endian.
            byte[] plain = RandomNumberGenerator.GetBytes(16).Concat(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(body.Length))).Concat(body).Concat(id).ToArray();
            // Always adds 1 to 32 bytes. For example, a 10-byte message and an 18-byte appid make
            // 16+4+10+18 = 48 bytes, and 48 % 32 = 16, so sixteen bytes of value 16 follow. A
            // length that is already a multiple of 32 gets a whole block of 32.
            int pad = 32 - plain.Length % 32;
            plain = plain.Concat(Enumerable.Repeat((byte)pad, pad)).ToArray();
            using (var aes = Aes.Create())
            {
                aes.Key = key;
                // The padding is added by hand above, so the cipher runs with PaddingMode.None.
                return Convert.ToBase64String(aes.EncryptCbc(plain, key.AsSpan(0, 16), PaddingMode.None));
            }
        }

        [Fact]
        public void AesDecryptGivesTheMessageAndTheAppId()
        {
            const string key = "abcdefghijklmnopqrstuvwxyz0123456789ABCDEFG";
            string appid = null;
            string xml = "<xml><InfoType>component_verify_ticket</InfoType><ComponentVerifyTicket>ticket@@@中</ComponentVerifyTicket></xml>";
            // Besides returning the message, AES_decrypt sets appid through its ref parameter from
            // the bytes that follow the message.
            Assert.Equal(xml, QuareVan.WeChatCrypt.Cryptography.AES_decrypt(Encrypt(xml, key, "wxcomponent0000001"), key, ref appid));
            Assert.Equal("wxcomponent0000001", appid);
        }
    }
}
