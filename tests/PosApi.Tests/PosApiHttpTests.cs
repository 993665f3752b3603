using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using EVMETOR.Common;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json.Linq;
using POSUpdate;
using WebHost;
using Xunit;

// this test assembly stands in for the POS program on the server: its version is its Comments (AssemblyDescription)
[assembly: AssemblyDescription("20250101")]

namespace PosApi.Tests
{
    /// <summary>Serves a copy of 045's web folder on a free 127.0.0.1 port with stubs/AspNetHost (xsp4's stand-in).</summary>
    public sealed class PosApiHost : IDisposable
    {
        public readonly string Root;
        public readonly string Url;
        public readonly HttpClient Client;
        private readonly WebFolderHost host;

        public PosApiHost()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            host = new WebFolderHost(WebFolderHost.Repo("045_JALVINOXN6PosApi"), "045_JALVINOXN6PosApi/web", "posapi-web", root =>
            {
                // the POS program on the server and the files every terminal gets at start
                string pos = Path.Combine(root, "POS", "POSUpdate4.0");
                Directory.CreateDirectory(Path.Combine(pos, "sub"));
                // The test assembly is copied in as POS.net.exe, so its AssemblyDescription,
                // 20250101, is the version the server reports.
                File.Copy(Path.Combine(bin, "PosApi.Tests.dll"), Path.Combine(pos, "POS.net.exe"));
                // The content "same" matches the hash the terminal claims for a.txt, so a.txt
                // stays out of the update package.
                File.WriteAllText(Path.Combine(pos, "a.txt"), "same");
                File.WriteAllText(Path.Combine(pos, "sub", "b.txt"), "new");
                Directory.CreateDirectory(Path.Combine(root, "POS", "PosTemp"));
                File.WriteAllText(Path.Combine(root, "POS", "PosTemp", "temp.cfg"), "temp");
            });
            Root = host.Root;
            // The trailing slash is trimmed so that "/api/" does not double it.
            Url = host.Url.TrimEnd('/');
            Client = new HttpClient { BaseAddress = new Uri(Url + "/api/"), Timeout = TimeSpan.FromSeconds(60) };
            // Polls every 500 ms. Errors are swallowed only within 90 seconds and while the host
            // is running; after that the exception escapes and the fixture fails.
            for (DateTime end = DateTime.Now.AddSeconds(90); ; Thread.Sleep(500))
            {
                try { if (Client.GetStringAsync("UpLoad/TestConnection").Result == "true") break; }
                catch (Exception) when (DateTime.Now < end && !host.HasExited) { }
            }
        }

        /// <summary>POSTs body (JSON) with the headers given as name, value pairs; status and answer.</summary>
        public (HttpStatusCode, string) Post(string url, string body = "", params string[] headers)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, url) { Content = new StringContent(body, Encoding.UTF8, "application/json") };
            // Headers come as name, value pairs. A trailing unpaired name is ignored.
            for (int i = 0; i + 1 < headers.Length; i += 2) request.Headers.Add(headers[i], headers[i + 1]);
            var response = Client.SendAsync(request).Result;
            return (response.StatusCode, response.Content.ReadAsStringAsync().Result);
        }

        public void Dispose()
        {
            Client.Dispose();
            host.Dispose();
        }
    }

    public class PosApiHttpTests : IClassFixture<PosApiHost>
    {
        private readonly PosApiHost web;
        private readonly ApiService updater;

        public PosApiHttpTests(PosApiHost web)
        {
            this.web = web;
            // The updater acts as terminal "001", and its callback does nothing with what it gets.
            updater = new ApiService(web.Url, "001", s => { });
        }

        /// <summary>
        /// Lowercase hex MD5 of the UTF-8 text, the same form the server reports in LastVer.
        /// </summary>
        private static string Md5(string text) =>
            BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "").ToLowerInvariant();

        private static List<string> Entries(byte[] zip)
        {
            using (var z = new ZipFile(new MemoryStream(zip)))
                return z.Cast<ZipEntry>().Select(e => e.Name).ToList();
        }

        [Fact]
        public void TestConnectionAnswersTrue()
        {
            Assert.Equal("true", web.Client.GetStringAsync("UpLoad/TestConnection").Result);
            Assert.Equal("true", web.Client.GetStringAsync("Pos/Test").Result);
        }

        [Fact]
        public void UpdaterReadsTheServerVersionAndSettings()
        {
            string Version(string file) => updater.Create("GetPosVersionByFramework", "Pos").AddPrameter("fileName", file)
                .AddPrameter("isFramework4", true).Result<string>();
            Assert.Equal("20250101", Version("POS.net.exe"));
            // A missing file reports 19000101.
            Assert.Equal("19000101", Version("none.exe"));
            // A path that climbs out of the POS folder also reports 19000101 instead of reading
            // that file.
            Assert.Equal("19000101", Version("../../bin/JALVINO.XN6.PosApi.dll"));
            // no store database here: the upgrade is not held back and system values keep the caller's default
            Assert.True(updater.Create("GetPosUpgradeSet", "Pos").AddPrameter("branch_no", "0001").Result<bool>());
            Assert.Equal("0", updater.Create("GetDBSystemValue", "Pos").AddPrameter("systemId", "pos_constraint_up")
                .AddPrameter("strSystemValue", "0").Result<string>());
        }

        [Fact]
        public void UpdatePackageHoldsOnlyTheFilesTheTerminalLacks()
        {
            // The terminal holds a.txt unchanged and an old POS.net.exe.
            var local = new List<UpdateFile>
            {
                new UpdateFile { Name = "a.txt", ServerName = "a.txt", LastVer = Md5("same") },
                new UpdateFile { Name = "POS.net.exe", ServerName = "POS.net.exe", LastVer = Md5("old") }
            };
            // The call returns the name of a package built on the server, which is then fetched as
            // base64.
            string name = updater.Create("GetPosFileLists", "Pos").AddPostData(local).AddPrameter("isFramework4", true)
                .AddPrameter("currentVersion", 20240101).AddPrameter("fileName", "POS.net.exe").Result<string>();
            byte[] zip = Convert.FromBase64String(updater.Create("DowloadPosUpdate", "Pos").AddPrameter("file_name", name).Result<string>());
            // a.txt is absent because its hash matches. The sorted ordinal order keeps the
            // comparison independent of zip entry order.
            Assert.Equal(new[] { "POS.net.exe", "sub/", "sub/b.txt" }, Entries(zip).OrderBy(e => e, StringComparer.Ordinal));

            // the updater unpacks it into the POS folder
            string pos = Path.Combine(web.Root, "unpacked");
            File.WriteAllBytes(pos + ".zip", zip);
            UnZipClass.UnZip(pos + ".zip", pos, "");
            Assert.Equal("new", File.ReadAllText(Path.Combine(pos, "sub", "b.txt")));

            // A file name that climbs out of the package folder yields an empty answer.
            Assert.Equal("", updater.Create("DowloadPosUpdate", "Pos").AddPrameter("file_name", "../../Web.config").Result<string>());
        }

        [Fact]
        public void TempFilesComeListedAndPacked()
        {
            var result = updater.Create("GetPosTempFileLists", "Pos").AddPrameter("isFramework4", true).AddPrameter("currentVersion", 1)
                .AddPrameter("fileName", "POS.net.exe").AddPrameter("pos_id", "001").Result<QueryResponseDto<UpdateFile>>();
            // The list carries each temp file's hash. message holds the base64 zip of the temp
            // files.
            Assert.Equal(Md5("temp"), result.Result.Single(f => f.Name == "temp.cfg").LastVer);
            Assert.Equal(new[] { "temp.cfg" }, Entries(Convert.FromBase64String(result.message)));
        }

        [Fact]
        public void LicenceInfoChecksTheRequestTimeAndIsRefusedWithoutAGrant()
        {
            // The request is a JSON "data" field holding base64 of a JSON object with "dt" in this
            // format.
            string Ask(DateTime dt) => web.Post("ElectronicScale/GetLicenseInfo", new JObject
            {
                ["data"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(new JObject { ["dt"] = dt.ToString("yyyy-MM-dd HH:mm:ss") }.ToString()))
            }.ToString()).Item2;
            // A request without "data" is refused with its own message.
            Assert.Contains("缺少参数", web.Post("ElectronicScale/GetLicenseInfo", "{}").Item2);
            // A time two hours old is out of the accepted range.
            Assert.Contains("参数dt越界", Ask(DateTime.Now.AddHours(-2)));
            var answer = JObject.Parse(Ask(DateTime.Now));
            Assert.False((bool)answer["success"]);
            // Without a grant the answer fails with this message and a null data.
            Assert.Equal("错误:500", (string)answer["message"]);
            Assert.Equal(JTokenType.Null, answer["data"].Type);
        }

        [Fact]
        public void ToolsRefuseCallsWithoutAValidSign()
        {
            // Without operId and sign the tools answer 500. A wrong sign gets a different message.
            var (status, text) = web.Post("Tools/GetSystemData");
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("该接口未被授权使用", text);
            (status, text) = web.Post("Tools/GetSystemData", "", "operId", "1001", "sign", "bad");
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("该接口权限验证失败", text);
        }

        [Fact]
        public void DownloadUploadAndScaleActionsGoAsFarAsTheStoreDatabase()
        {
            // the download package is built under ~/webservice/zip from the store database (SQL Server, not here)
            var (status, text) = web.Post("DownLoad/GetZipPosInfo?branchNo=0001&posId=01&isGetAll=true&minFlowId=0");
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("SNI", text);
            // The zip folder exists before the database is reached.
            Assert.True(Directory.Exists(Path.Combine(web.Root, "webservice", "zip")));

            (status, text) = web.Post("UpLoad/UploadSaleData", "{\"t_rm_saleflow\":[{\"flow_no\":\"1\"}],\"t_rm_payflow\":[]}",
                "posId", "01", "timetick", DateTime.Now.Ticks.ToString());
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("SNI", text);

            (status, text) = web.Post("Scale/GetPXItemInfo?t1Str=a&t2Str=b&branchNo=0001");
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("SNI", text);
        }
    }
}
