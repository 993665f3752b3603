using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using NPOI.XSSF.UserModel;
using WebHost;
using Xunit;

// this test assembly stands in for a POS update file: its version is its Comments (AssemblyDescription)
[assembly: AssemblyDescription("20240501")]

namespace TakeOut.Tests
{
    /// <summary>Serves a copy of 047's web folder on a free 127.0.0.1 port with stubs/AspNetHost (xsp4's stand-in).</summary>
    public sealed class TakeOutHost : IDisposable
    {
        public readonly HttpClient Client;
        public readonly string Root;
        private readonly WebFolderHost host;

        public TakeOutHost()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            host = new WebFolderHost(WebFolderHost.Repo("047_JalvinoeShopTakeOutApi"), "047_JalvinoeShopTakeOutApi/web", "takeout-web", root =>
            {
                // The same file goes into the update folder and into its parent. The parent copy
                // is what "../" would reach, so its refusal shows the name is not followed out of
                // the folder.
                Directory.CreateDirectory(Path.Combine(root, "POS", "POSUpdate4.0"));
                File.Copy(Path.Combine(bin, "TakeOut.Tests.dll"), Path.Combine(root, "POS", "POSUpdate4.0", "TakeOut.Tests.dll"));
                File.Copy(Path.Combine(bin, "TakeOut.Tests.dll"), Path.Combine(root, "POS", "TakeOut.Tests.dll"));
            });
            Root = host.Root;
            // The trailing slash in "api/" is needed for relative paths such as "TakeOut/..." to
            // resolve under it.
            Client = new HttpClient { BaseAddress = new Uri(host.Url + "api/"), Timeout = TimeSpan.FromSeconds(60) };
            // Polls every 500 ms. Errors are swallowed only while the 90 s remain and the host is
            // still running; after that the exception ends the constructor.
            for (DateTime end = DateTime.Now.AddSeconds(90); ; Thread.Sleep(500))
            {
                try { if (Get("TakeOutPos/TestConnection") == "true") break; }
                catch (Exception) when (DateTime.Now < end && !host.HasExited) { }
            }
        }

        public string Get(string url)
        {
            // Blocking on Result surfaces failures as AggregateException.
            return Client.GetStringAsync(url).Result;
        }

        public async Task<JObject> PostFile(string url, byte[] file)
        {
            var form = new MultipartFormDataContent();
            // A null file sends an empty form, which reaches the missing-file answer.
            if (file != null)
            {
                var content = new ByteArrayContent(file);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");
                form.Add(content, "file", "items.xlsx");
            }
            var response = await Client.PostAsync(url, form);
            // The body is parsed whatever the status code, so error replies must still be JSON.
            return JObject.Parse(await response.Content.ReadAsStringAsync());
        }

        public void Dispose()
        {
            Client.Dispose();
            host.Dispose();
        }
    }

    /// <summary>
    /// One host serves every test in this class.
    /// </summary>
    public class TakeOutHttpTests : IClassFixture<TakeOutHost>
    {
        private readonly TakeOutHost web;

        public TakeOutHttpTests(TakeOutHost web)
        {
            this.web = web;
        }

        [Fact]
        public void PosTestsTheConnection()
        {
            Assert.Equal("true", web.Get("TakeOutPos/TestConnection"));
        }

        [Fact]
        public void PosVersionIsTheCommentsOfAFileInTheUpdateFolderOnly()
        {
            Assert.Equal("\"20240501\"", web.Get("TakeOutPos/GetPosVersion?fileName=TakeOut.Tests.dll"));
            // "19000101" is the answer both for a missing file and for a name that leaves the
            // update folder.
            Assert.Equal("\"19000101\"", web.Get("TakeOutPos/GetPosVersion?fileName=none.dll"));
            Assert.Equal("\"19000101\"", web.Get("TakeOutPos/GetPosVersion?fileName=../TakeOut.Tests.dll"));
        }

        [Fact]
        public async Task ExcelBindingReadsTheUploadThenWritesToSqlServer()
        {
            const string url = "TakeOut/BindItemByExcel?bind_type=1&branch_no=0001";
            Assert.Equal("文件不存在！", (string)(await web.PostFile(url, null))["message"]["msg"]);
            byte[] oneColumn = TakeOutApiTests.Book(new XSSFWorkbook(), new object[] { "A100" });
            Assert.Equal("导入文件列不足两行！", (string)(await web.PostFile(url, oneColumn))["message"]["msg"]);

            // two columns pass the checks and reach the binding writes: no SQL Server answers here
            byte[] rows = TakeOutApiTests.Book(new XSSFWorkbook(), new object[] { "A100", "0001" });
            JObject r = await web.PostFile(url, rows);
            Assert.Equal("fail", (string)r["status"]);
            // The message carries the SQL Server client's network error text, showing the checks
            // passed and the database write was tried.
            Assert.Contains("SNI", (string)r["message"]["msg"]);
            // GetParams goes straight to the database, so without a server the error escapes as a
            // 500 response.
            var db = await web.Client.GetAsync("TakeOutPos/GetParams?branch_no=0001");
            Assert.Equal(HttpStatusCode.InternalServerError, db.StatusCode);
            Assert.Contains("SqlException", await db.Content.ReadAsStringAsync());
        }
    }
}
