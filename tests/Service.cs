/*
 * Starts the data service and the platform service as dotnet processes from their build output,
 * unless something already answers on their ports. It then serves as the xUnit collection fixture
 * that the test classes share. Tests reach the data service through the JSON helpers, read the
 * database directly through Rows, and can bring up a second data service on an empty database.
 * Dispose kills only the processes started here.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Npgsql;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the data service from its build output, as README starts it, unless it already runs.
    /// </summary>
    public class Service : IDisposable
    {
        public static readonly string Root = FindRoot();
        public const string DataUrl = "http://127.0.0.1:5080/", PlatformUrl = "http://127.0.0.1:5090/";
        private readonly Process data, platform;
        public readonly HttpClient Http = new HttpClient { BaseAddress = new Uri(DataUrl) };

        public Service()
        {
            // Start returns null when a service already runs, so the tests also work against
            // services started by hand.
            data = Start("010_EFConnectControllerProfessional", "EFConnectControllerProfessional", DataUrl);
            platform = Start("stubs/Platform", "Platform", PlatformUrl);
        }

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "BackEnd.slnx"))) dir = dir.Parent;
            return dir.FullName;
        }

        public static string Output(string folder)
        {
            // tests/bin/<Configuration>/net10.0/ → <folder>/bin/<Configuration>/net10.0/
            var configuration = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
            return Path.Combine(Root, folder, "bin", configuration, "net10.0");
        }

        public static Process Start(string folder, string program, string url, params (string name, string value)[] environment)
        {
            var uri = new Uri(url);
            // Any listener on the port counts as the service already running. No process is
            // started, and null is returned.
            if (Answers(uri)) return null;
            var start = new ProcessStartInfo("dotnet", program + ".dll") { WorkingDirectory = Output(folder), UseShellExecute = false };
            foreach (var (name, value) in environment) start.Environment[name] = value;
            var process = Process.Start(start);
            // Polls every 500 ms, up to 120 times, which is about 60 seconds. The process is
            // returned even if it never answers.
            for (int i = 0; i < 120 && !Answers(uri); i++) Thread.Sleep(500);
            return process;
        }

        private static bool Answers(Uri uri)
        {
            // Only a TCP connect is tried, with no HTTP request.
            try { using (var client = new TcpClient(uri.Host, uri.Port)) return true; }
            catch (SocketException) { return false; }
        }

        private Process empty;
        public const string EmptyDataUrl = "http://127.0.0.1:5081/";
        private const string Database = "Host=127.0.0.1;Port=5432;Username=brilavik;Password=brilavik;Database=";

        /// <summary>A second data service on a database that never gets a component token.</summary>
        public void StartEmptyDataService()
        {
            // Urls sets the address the service listens on. ConnectionStrings__BrilaVik maps to
            // the ConnectionStrings:BrilaVik setting and points it at the brilavik_empty database.
            empty ??= Start("010_EFConnectControllerProfessional", "EFConnectControllerProfessional", EmptyDataUrl, ("Urls", EmptyDataUrl),
                ("ConnectionStrings__BrilaVik", Database + "brilavik_empty"));
        }

        /// <summary>The row counts of the data service's tables, read on its database.</summary>
        public static long[] Rows(params string[] tables)
        {
            using var connection = new NpgsqlConnection(Database + "brilavik");
            connection.Open();
            // Table names are quoted so PostgreSQL keeps their mixed case. Counts come back in the
            // order the tables were given.
            return tables.Select(table => (long)new NpgsqlCommand("SELECT count(*) FROM \"" + table + "\"", connection).ExecuteScalar()).ToArray();
        }

        public JObject Send(HttpMethod method, string path, object body = null)
        {
            var request = new HttpRequestMessage(method, path);
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            // Sends synchronously and parses the body whatever the status code is, so a reply that
            // is not JSON throws here.
            var text = Http.Send(request).Content.ReadAsStringAsync().Result;
            return JObject.Parse(text);
        }

        public JObject Get(string path) => Send(HttpMethod.Get, path);
        /// <summary>
        /// A null body is sent as an empty JSON object.
        /// </summary>
        public JObject Post(string path, object body = null) => Send(HttpMethod.Post, path, body ?? new { });
        public JObject Put(string path, object body = null) => Send(HttpMethod.Put, path, body ?? new { });

        public void Dispose()
        {
            foreach (var process in new[] { data, platform, empty })
                if (process != null && !process.HasExited) process.Kill(true);
        }
    }

    /// <summary>
    /// Every class in the "service" collection shares one Service instance, and xUnit runs the
    /// collection's tests one after another.
    /// </summary>
    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<Service> { }
}
