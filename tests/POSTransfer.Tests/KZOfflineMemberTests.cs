using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebHost;
using Xunit;

namespace POSTransfer.Tests
{
    /// <summary>Serves copies of 030's web folder and of the back office's PosService stand-in with stubs/AspNetHost (xsp4's stand-in).</summary>
    public sealed class KZHosts : IDisposable
    {
        public readonly string KZRoot, PosRoot;
        public readonly string KZUrl, PosUrl;
        public readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };
        private readonly List<WebFolderHost> hosts = new List<WebFolderHost>();

        public KZHosts()
        {
            string repo = WebFolderHost.Repo("030_KZOfflinemember");
            hosts.Add(new WebFolderHost(repo, "030_KZOfflinemember/web", "kz-web"));
            hosts.Add(new WebFolderHost(repo, "stubs/EShopPosService/web", "kz-pos"));
            KZRoot = hosts[0].Root;
            PosRoot = hosts[1].Root;
            KZUrl = hosts[0].Url + "CusInfo.asmx";
            PosUrl = hosts[1].Url;
            for (DateTime end = DateTime.Now.AddSeconds(90); ; Thread.Sleep(500))
            {
                try
                {
                    if (Client.GetAsync(KZUrl + "?wsdl").Result.IsSuccessStatusCode && Client.GetAsync(PosUrl + "procode/Rtm/PosService.asmx?wsdl").Result.IsSuccessStatusCode)
                        break;
                }
                catch (Exception) when (DateTime.Now < end && !hosts.Any(h => h.HasExited)) { }
            }
        }

        public void Dispose()
        {
            Client.Dispose();
            foreach (WebFolderHost h in hosts) h.Dispose();
        }
    }

    /// <summary>030: CusInfo.Add checks the offline members and hands them to the back office's PosService.</summary>
    public class KZOfflineMemberTests : IClassFixture<KZHosts>
    {
        private readonly KZHosts web;

        public KZOfflineMemberTests(KZHosts web)
        {
            this.web = web;
        }

        private static Dictionary<string, object> Member(string code)
        {
            return new Dictionary<string, object>
            {
                ["f_cus_code"] = code, ["f_cus_name"] = "张三", ["f_gender"] = "男", ["f_cus_grade_rel"] = "01",
                ["f_birthday"] = "1990-01-02", ["f_phone"] = "13800138000", ["f_createtime"] = "2024-01-01 10:00:00",
                ["f_cus_integral"] = 12.5, ["f_update_time"] = "2024-02-01", ["f_state"] = "0",
            };
        }

        /// <summary>CusInfo.Add over HTTP, as the shops call it; its answer is the JSON in the SOAP string.</summary>
        private JObject Add(string eshopPath, params Dictionary<string, object>[] members)
        {
            var form = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["shopId"] = "S01", ["eshopPath"] = eshopPath, ["itemList"] = JsonConvert.SerializeObject(members),
            });
            string xml = web.Client.PostAsync(web.KZUrl + "/Add", form).Result.Content.ReadAsStringAsync().Result;
            return JObject.Parse(XElement.Parse(xml).Value);
        }

        private string Log()
        {
            return File.ReadAllText(Path.Combine(web.KZRoot, "Offline_Log", DateTime.Now.ToString("yyyyMMdd") + ".txt"), Encoding.GetEncoding("GB2312"));
        }

        [Fact]
        public void ValidMembersGoToTheBackOfficeAsTheKZTableAndAreLogged()
        {
            JObject result = Add(web.PosUrl, Member("K001"), Member("K002"));
            Assert.Equal("success", (string)result["result"]);
            Assert.Equal("机构[S01]共传输2条数据", (string)result["reason"]);

            string sent = Directory.GetFiles(Path.Combine(web.PosRoot, "App_Data", "GetKZVipInfo")).Single();
            var ds = new DataSet();
            ds.ReadXml(sent);
            DataTable table = ds.Tables["KZTable"];
            Assert.Equal(new[] { "K001", "K002" }, table.Rows.Cast<DataRow>().Select(r => (string)r["f_cus_code"]));
            Assert.Equal("13800138000", table.Rows[1]["f_phone"]);

            Assert.Contains("机构[S01]共传输2条数据", Log());
        }

        [Theory]
        [InlineData("f_cus_code", "K00000000000000000001", "第2行数据会员编码超过20位")]
        [InlineData("f_gender", "M", "第2行数据性别应为男或者女")]
        [InlineData("f_cus_grade_rel", "", "第2行数据会员等级编码不能为空")]
        [InlineData("f_phone", "12345", "第2行数据手机号码格式不正确")]
        [InlineData("f_phone", "abc13800138000", "第2行数据手机号码格式不正确")]
        [InlineData("f_createtime", "yesterday", "第2行数据创建时间格式不正确")]
        [InlineData("f_update_time", null, "第2行数据更新时间不能为空")]
        [InlineData("f_state", "9", "第2行数据会员状态不正确(0:正常1:冻结2:删除3:未激活)")]
        public void EachRuleRefusesItsBadCaseWithItsReason(string field, string value, string reason)
        {
            Dictionary<string, object> bad = Member("K002");
            bad[field] = value;
            JObject result = Add("http://127.0.0.1:1", Member("K001"), bad);
            Assert.Equal("error", (string)result["result"]);
            Assert.Equal(reason, (string)result["reason"]);
            Assert.Contains("机构[S01]数据传输发生异常，原因为:" + reason, Log());
        }

        [Fact]
        public void AnUnreachableBackOfficeAnswersServiceError()
        {
            JObject result = Add("http://127.0.0.1:1", Member("K001"));
            Assert.Equal("error", (string)result["result"]);
            Assert.Equal("服务出错", (string)result["reason"]);
        }

        [Fact]
        public void AMemberWithoutPhonePassesTheChecks()
        {
            Dictionary<string, object> member = Member("K001");
            member.Remove("f_phone");
            JObject result = Add("http://127.0.0.1:1", member);
            Assert.Equal("服务出错", (string)result["reason"]);   // checked, then stopped at the unreachable back office
        }
    }
}
