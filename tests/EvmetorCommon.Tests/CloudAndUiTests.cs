using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using CloudMemberApi;
using EVMETOR.Common;
using EVMETOR.Common.Common;
using EVMETOR.eShop.UIControl;
using JalviNo.eShop.CloudVIpService;
using Newtonsoft.Json;
using Xunit;

namespace EvmetorCommon.Tests
{
    public class CloudAndUiTests
    {
        private const string Key = "0123456789abcdef";
        private const string Offset = "fedcba9876543210";

        private static CloudMemberServer StartServer(out string url)
        {
            // Port 0 lets the OS pick a free port. The probe is stopped so the server can listen
            // on it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            url = "http://127.0.0.1:" + port;
            // The merchant id, key and offset must be the ones the client signs with, or the
            // server rejects the call.
            CloudMemberServer server = new CloudMemberServer(url + "/", 8001, Key, Offset);
            server.Routes["/member/scoreSav"] = "member";
            server.Routes["/finance/order"] = "financeOrder";
            server.Routes["/consume/save"] = "consumeOrder";
            server.Start();
            return server;
        }

        [Fact]
        public void CloudMemberService_SignsRequestsAndParsesAnswers()
        {
            string url;
            using (CloudMemberServer server = StartServer(out url))
            {
                // Balances are kept in hundredths: 12550 is answered as "125.50".
                server.Members["V001"] = 12550;
                string result = CloudMemberService.AuthenticationAES(new { merchantId = "8001", cardNo = "V001" }, url + "/member/scoreSav", 8001, Key, Offset);
                CloudBaseResponse<Dictionary<string, string>> resp = JsonConvert.DeserializeObject<CloudBaseResponse<Dictionary<string, string>>>(result);
                // 1000 is success. Below, an unknown merchant gets 1003 and an unpaid order gets
                // 1001.
                Assert.Equal(1000, resp.returnCode);
                Assert.Equal("125.50", resp.dataInfo["rechargeBalance"]);

                CloudRequest req = server.Requests[0];
                Assert.Equal(8001, req.MerchantId);
                Assert.Equal("eshopxn6", (string)req.PrivateInfo["appSoftwareNo"]);
                // The client fills in appSoftwareNo and branchNo itself; only paramData comes from
                // the caller.
                Assert.Equal("0000", (string)req.PrivateInfo["branchNo"]);
                Assert.Equal("V001", (string)req.PrivateInfo["paramData"]["cardNo"]);

                string other = CloudMemberService.AuthenticationAES(new { }, url + "/member/scoreSav", 9999, Key, Offset);
                Assert.Equal(1003, JsonConvert.DeserializeObject<CloudBaseResponse<object>>(other).returnCode);
                // A key that is not 16 bytes cannot sign: nothing is sent and the error is logged.
                Assert.Equal("", CloudMemberService.AuthenticationAES(new { }, url + "/member/scoreSav", 8001, "short", Offset));
                // Only the first call is recorded: the rejected merchant is not stored, and the
                // short key sent nothing.
                Assert.Single(server.Requests);
            }
        }

        [Fact]
        public void CloudMemberService_AmountsStampsAndStatusMapping()
        {
            // Amounts are in hundredths ("1250" is 12.5); text that does not parse gives 0.
            Assert.Equal(12.5m, CloudMemberService.Amount2Decimal("1250"));
            Assert.Equal(0m, CloudMemberService.Amount2Decimal("abc"));
            Assert.Equal(0m, JalviNo.eShop.CloudVIpService.Tools.Amount2Decimal(DBNull.Value));
            DateTime t = new DateTime(2024, 3, 5, 8, 30, 0);
            Assert.Equal(t, CloudMemberService.StampToDateTime(CloudMemberService.GetTimeStamp(t)));
            Assert.Equal(DBNull.Value, CloudMemberService.GetStampToDateTime(""));
            // Status 1→0, 2→2, 3→4, 4→5, 5→3. Any other value, such as 9, also maps to 5.
            Assert.Equal(new[] { "0", "2", "4", "5", "3", "5" }, Array.ConvertAll(new[] { "1", "2", "3", "4", "5", "9" }, s => CloudMemberService.VipStatus2Map(s)));
        }

        [Fact]
        public void CloudVipMain_ReadsItsSettingsAndQueriesTheCloud()
        {
            string url;
            using (CloudMemberServer server = StartServer(out url))
            {
                // 880 hundredths is shown as "8.80".
                server.Members["V001"] = 880;
                string ini = Path.Combine(Env.NewDir("cloudvip"), "cloud.ini");
                File.WriteAllText(ini, "[CloudVip]\nMerchantId=8001\nMerchantKey=" + Key + "\nSecretOffset=" + Offset + "\nServerUrl=" + url
                    + "/\nScoreSavInfoPath=/member/scoreSav\nFinanceOrderPath=/finance/order\n");
                Main main = new Main();
                main.Init("0", ini);
                main.StartCmTimer();
                Assert.Equal("8001", CloudVipConfig.GetCloudVipConfig().MerchantId);

                Assert.Equal("8.80", main.GetScoreSavInfoByCardNoNew("V001").rechargeBalance);
                // An unknown card throws instead of returning an empty result.
                Assert.Throws<InvalidOperationException>(() => main.GetScoreSavInfoByCardNoNew("NOPE"));

                string err = "";
                Assert.Equal(1001, main.QueryFinanceOrder("SO1", ref err).returnCode);
                Assert.Contains("未支付", err);
                // Once SO1 is marked paid, the same query returns 1000 and leaves err empty.
                server.MarkPaid("SO1");
                err = "";
                Assert.Equal(1000, main.QueryFinanceOrder("SO1", ref err).returnCode);
                Assert.Equal("", err);
                // Cleared so later tests do not read this test's ini through the static setting.
                CloudVipConfig.ConfigFile = null;
            }
        }

        [Fact]
        public void CloudVipMain_WithoutSettingsReportsMissingConfig()
        {
            // With no CloudVip section and an empty path, Init has no settings, and a query
            // returns null with a message.
            Env.Config("[DBSet]\n");
            Main main = new Main();
            main.Init("0", "");
            string err = "";
            Assert.Null(main.QueryFinanceOrder("SO1", ref err));
            Assert.Equal("云会员配置信息缺失", err);
        }

        [Fact]
        public void SIString_ConversionAndCheckRules()
        {
            // 1.5 × 60 is 90. The text "12.5" is not a whole number, so it gives 0. DBNull gives
            // the default passed in.
            Assert.Equal(90, SIString.TryInt(1.5m * 60));
            Assert.Equal(0, SIString.TryInt("12.5"));
            Assert.Equal(7, SIString.TryInt(DBNull.Value, 7));
            Assert.Equal(2.5m, "2.5".TryDec());
            Assert.Null("not a date".TryDateTime());
            Assert.Equal(new DateTime(2000, 1, 1), SIString.TryDateTime("", new DateTime(2000, 1, 1)));
            Assert.Equal("", SIString.TryStr(DBNull.Value));
            // A Chinese character counts as two: "中文" takes 4, so a length of 5 leaves room for
            // one more letter.
            Assert.Equal("中文e", SIString.GetString("中文eShop", 5));
            Assert.Equal("中文", SIString.GetString("中文eShop", 4));
            Assert.True(SIString.IsNumAbc("A01b") && !SIString.IsNumAbc("A-1"));
            // IsNumAbcExe also accepts - and . but not _.
            Assert.True(SIString.IsNumAbcExe("A-1.2") && !SIString.IsNumAbcExe("A_1"));
            Assert.True(SIString.IsExpString("a%b") && !SIString.IsExpString("ab"));
            Assert.True(SIString.IsHHMMFormat("08:30") && !SIString.IsHHMMFormat("25:00"));
            // A sign is not a digit, so "-1" is not a number.
            Assert.True(SIString.IsNum("10") && !SIString.IsNum("-1"));
            Assert.Throws<NotSupportedException>(() => SIString.SaveEncrypt("10"));
        }

        [Fact]
        public void DbService_DecryptsThePasswordSettingAndReportsAFailedConnection()
        {
            string key = "k3y!2024";
            string cipher;
            // The stored password is Base64 of DES with the DesKey as both key and IV. The
            // 8-character key gives DES its 8 bytes.
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider { Key = Encoding.UTF8.GetBytes(key), IV = Encoding.UTF8.GetBytes(key) })
            {
                byte[] plain = Encoding.UTF8.GetBytes("secret");
                cipher = Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
            }
            Env.Config("[DBSet]\nDesKey=" + key + "\nDbServer=127.0.0.1\nDbPort=1\nDbName=eShop\nDbUser=sa\nDbPass=" + cipher + "\n");
            Assert.Equal("secret", Gfunc.GetConfigValue("DbPass", "").DESDecrypt());
            // Text that is not Base64 decrypts to an empty string rather than throwing.
            Assert.Equal("", "not base64".DESDecrypt());

            DBHelperService service = new DBHelperService();
            // Port 1 refuses at once, so connect fails quickly, but the connection string is still
            // built as "server,port".
            Assert.False(service.dbConnect());
            Assert.Contains("127.0.0.1,1", service.ConnectionString);
            Assert.Contains("Password=secret", service.ConnectionString);
        }

        [Fact]
        public void PagerControl_PagesADataTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("no", typeof(int));
            // 65 rows in pages of 30 give 3 pages: 30, 30 and 5 rows.
            for (int i = 1; i <= 65; i++) dt.Rows.Add(i);
            using (Form form = new Form())
            {
                PagerControl pager = new PagerControl { PageSize = 30 };
                MyDataGrid grid = new MyDataGrid();
                form.Controls.Add(grid);
                form.Controls.Add(pager);
                pager.DataSource = dt;
                pager.DGV = grid;
                pager.GetCurData();
                Assert.Equal(65, pager.Count);
                Assert.Equal(3, pager.PageCount);
                Assert.Equal(30, pager.CurDataSource.Rows.Count);
                Assert.Same(pager.CurDataSource, grid.DataSource);

                // An index past the end is pulled back to the last page, which starts at row 61 (2
                // × 30 + 1) and holds rows 61 to 65.
                pager.CurPagerIndex = 9;
                pager.GetCurData();
                Assert.Equal(3, pager.CurPagerIndex);
                Assert.Equal(new object[] { 61, 65 }, new[] { pager.CurDataSource.Rows[0][0], pager.CurDataSource.Rows[4][0] });
                Assert.Equal(5, pager.CurDataSource.Rows.Count);
            }
        }
    }
}
