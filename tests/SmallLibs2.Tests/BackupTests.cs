using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using JALVINO.BACKUP.Application;
using Newtonsoft.Json;
using WebHost;
using Xunit;

namespace SmallLibs2.Tests
{
    /// <summary>Serves a copy of 039's web folder on a free 127.0.0.1 port with stubs/AspNetHost (xsp4's stand-in).</summary>
    public sealed class BackupHost : IDisposable
    {
        public readonly HttpClient Client;
        public readonly string Endpoint;
        private readonly WebFolderHost host;

        public BackupHost()
        {
            host = new WebFolderHost(WebFolderHost.Repo("039_JALVINOBACKUPApplication"), "039_JALVINOBACKUPApplication/web", "backup-web");
            Endpoint = host.Url;
            Client = new HttpClient { BaseAddress = new Uri(Endpoint + "api/"), Timeout = TimeSpan.FromSeconds(60) };
            // Polls every 500 ms for up to 90 s. Any HTTP answer, even an error status, counts as
            // up. After the deadline, or once the host exits, the exception is thrown.
            for (DateTime end = DateTime.Now.AddSeconds(90); ; Thread.Sleep(500))
            {
                try { Client.GetAsync("backup/None").Wait(); break; }
                catch (Exception) when (DateTime.Now < end && !host.HasExited) { }
            }
        }

        public void Dispose()
        {
            Client.Dispose();
            host.Dispose();
        }
    }

    /// <summary>
    /// One host is shared by all tests in the class and disposed after the last one.
    /// </summary>
    public class BackupTests : IClassFixture<BackupHost>
    {
        private readonly BackupHost web;

        public BackupTests(BackupHost web)
        {
            this.web = web;
        }

        [Fact]
        public async Task ClientPostsTheContextAndTheServiceWritesTheRecordToTheClientsDatabase()
        {
            // BackupClient posts through a relay on 127.0.0.1 that notes the request and hands it to the service
            int port = WebFolderHost.FreePort();
            var relay = new HttpListener();
            relay.Prefixes.Add($"http://127.0.0.1:{port}/");
            relay.Start();
            var context = new RequestContext { AppCode = "POS", Client = "ES01", LockNo = "L1", Action = "LEV", Endpoint = $"http://127.0.0.1:{port}/" };
            Assert.True(new BackupClient(context).VipInfoUpdate(new VipInfoRequest { card_id = "V1", change_amt = 5m }).success);

            HttpListenerContext got = await relay.GetContextAsync();
            string body = new StreamReader(got.Request.InputStream).ReadToEnd();
            // Substring(5) drops "/api/" because the client's BaseAddress already ends in api/:
            // "/api/backup/VipInfoUpdate" becomes "backup/VipInfoUpdate".
            HttpResponseMessage answer = await web.Client.PostAsync(got.Request.Url.AbsolutePath.Substring(5), new StringContent(body, Encoding.UTF8, "application/json"));
            // The client gets the service's status, then the relay closes.
            got.Response.StatusCode = (int)answer.StatusCode;
            got.Response.Close();
            relay.Close();

            Assert.Equal("/api/backup/VipInfoUpdate", got.Request.Url.AbsolutePath);
            var sent = JsonConvert.DeserializeObject<RequestContext>(body);
            Assert.Equal(new[] { "POS", "ES01", "L1", "LEV" }, new[] { sent.AppCode, sent.Client, sent.LockNo, sent.Action });
            // The record travels as a JSON string inside the context's Content.
            var record = JsonConvert.DeserializeObject<VipInfoRequest>(sent.Content);
            Assert.Equal("V1", record.card_id);
            Assert.Equal(5m, record.change_amt);

            // the controller handed the record to BackupAppService, which looks up the client's database: no SQL Server answers here
            Assert.Equal(HttpStatusCode.InternalServerError, answer.StatusCode);
            string error = await answer.Content.ReadAsStringAsync();
            Assert.Contains("SqlException", error);
            Assert.Contains("BackupAppService.VipInfoUpdate", error);
        }

        [Fact]
        public async Task StatisticsComesBackAsAFailedResponseWhenTheDatabaseCannotBeReached()
        {
            CommonResponse<string> statistics = await new BackupClient(new RequestContext { Endpoint = web.Endpoint }).Statistics();
            Assert.False(statistics.success);
            Assert.Null(statistics.data);
            Assert.Contains("provider failed on Open", statistics.message);
        }

        [Fact]
        public void ASettingNeedsAClientAndABackupNameOfAKnownPrefixOtherThanTheClient()
        {
            var service = new BackupAppService();
            // No sys_var_id means no client.
            Assert.Throws<ArgumentNullException>(() => service.AddSetting(new t_sys_system(), "x.sql"));
            // XX is not a known prefix.
            Assert.Throws<ArgumentOutOfRangeException>(() => service.AddSetting(new t_sys_system { sys_var_id = "ES01", sys_var_value = "XX01" }, "x.sql"));
            // A value equal to the client, ignoring case, is refused.
            Assert.Throws<ArgumentOutOfRangeException>(() => service.AddSetting(new t_sys_system { sys_var_id = "es01", sys_var_value = "ES01" }, "x.sql"));

            // no backup name: the client's own plus _BAK, which passes the checks and goes to the database
            var item = new t_sys_system { sys_var_id = "ES01" };
            Assert.Contains("SqlException", Assert.ThrowsAny<Exception>(() => service.AddSetting(item, "x.sql")).ToString());
            // The default name is written into the item before the database call, so it stays even
            // though the call throws.
            Assert.Equal("ES01_BAK", item.sys_var_value);
        }
    }
}
