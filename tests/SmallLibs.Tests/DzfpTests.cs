using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Dzfp.Commom;
using Dzfp.Common;
using Dzfp.Models;
using Dzfp.Models.Common;
using Dzfp.Models.HangTian;
using Dzfp.Services;
using EInvoiceServer;
using LiteDB;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Xunit;

namespace SmallLibs.Tests
{
    // One class: the tests share KaiPiaoContext's statics and the LiteDB file in the current directory.
    public class DzfpTests
    {
        /// <summary>
        /// The folder is per process, so concurrent runs never share the LiteDB file.
        /// </summary>
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), "dzfp-tests-" + Process.GetCurrentProcess().Id);
        private readonly List<KaiPiaoEvent> events = new List<KaiPiaoEvent>();

        /// <summary>
        /// xUnit builds a new instance for each test. The statics are reset here, so no cached
        /// client or expiry carries over from an earlier test.
        /// </summary>
        public DzfpTests()
        {
            Directory.CreateDirectory(Dir);
            // The LiteDB file is opened by a relative name, so it lands in Dir.
            Environment.CurrentDirectory = Dir;
            KaiPiaoContext.bwClient = null;
            KaiPiaoContext.bwexpiredTime = DateTime.MinValue;
            // The tax table maps item 1001 to rate 6.
            KaiPiaoContext.SzPz = new List<SzPzInfo> { new SzPzInfo { itemno = "1001", szbm = "3070201020000000000", szmc = "培训服务", sl = 6 } };
        }

        private static DzfpConf BaiWangConf(string url)
        {
            return new DzfpConf { EType = 1, ETickUrl = url, AreaCode = "BJ", TaxPrefixed = "91", AppKey = "k", AppSecret = "s", UserName = "u", UserPwd = "p", AppSaltKey = "salt" };
        }

        private static KaiPiaoInfo Sale()
        {
            KaiPiaoInfo sale = new KaiPiaoInfo { BranchNo = "01", Kpr = "张三", BillNo = "B1", User = new HangtianUser { UserName = "李四" } };
            // The leading space must not break the match with the tax table's 1001; the cached
            // line reads "1001". 106 gross at 6% is 100 net plus 6 tax.
            sale.Details.Add(new Piao { ItemNo = " 1001", ItemName = "英语课", Amount = 106 });
            return sale;
        }

        private KaiPiaoResult Issue(IKaiPiao kaipiao, KaiPiaoInfo sale = null)
        {
            kaipiao.LoopCount = KaiPiaoContext.Conf.LoopCount;
            // Reports and errors go to the same list, which the tests count by message or state.
            kaipiao.ReportHanadle = kaipiao.ErrorHandle = (s, e) => events.Add((KaiPiaoEvent)e);
            return kaipiao.KaiPiao(sale ?? Sale());
        }

        // The lines are cached on a pool thread after KaiPiao returns.
        private static List<KaiPiaoCache> WaitCache(string flowNo)
        {
            // The code writes the cache on a pool thread and drops the write if the file is open here, so the file is
            // opened only once it has changed (then after a pause), or every two seconds.
            DateTime seen = File.GetLastWriteTimeUtc("kaipiaoliushui.dat");
            // 150 passes of 100 ms, plus 300 ms for each open, so at least 15 s pass before giving
            // up.
            for (int i = 0; i < 150; i++, Thread.Sleep(100))
            {
                DateTime now = File.GetLastWriteTimeUtc("kaipiaoliushui.dat");
                if (now == seen && i % 20 != 19) continue;
                seen = now;
                Thread.Sleep(300);
                try
                {
                    using (LiteDatabase db = new LiteDatabase("kaipiaoliushui.dat"))
                    {
                        List<KaiPiaoCache> rows = db.GetCollection<KaiPiaoCache>("KaiPiao_KaiPiaoCache").Find(c => c.flowno == flowNo).ToList();
                        if (rows.Count > 0) return rows;
                    }
                }
                catch (IOException) { }
            }
            // An empty list makes the callers' Single() fail.
            return new List<KaiPiaoCache>();
        }

        [Fact]
        public void BaiWang_LogsInOnce_SignsAndUploads_AndCachesTheLines()
        {
            using (BaiWangServer server = new BaiWangServer(0, "k", "s", "u", "p", "salt"))
            {
                KaiPiaoContext.Conf = BaiWangConf(server.Url);
                KaiPiaoResult first = Issue(new BaiWang());
                KaiPiaoCache cached = WaitCache(first.FlowNo).Single();
                KaiPiaoResult second = Issue(new BaiWang());

                Assert.Equal("200", first.Code);
                Assert.Equal("200", second.Code);
                Assert.NotEqual(first.FlowNo, second.FlowNo);
                Assert.Equal(3, server.Requests.Count);   // one login, the token reused by both uploads
                Assert.Equal(server.Url + "pdf/" + first.FlowNo + ".pdf", first.Url);
                JToken line = server.Requests[1]["invoiceDetailsList"][0];
                // 106 gross at rate 0.0600 gives 100.00 net and 6.00 tax, sent as fixed-decimal
                // strings.
                Assert.Equal(new[] { "0.0600", "100.00", "6.00" }, new[] { (string)line["goodsTaxRate"], (string)line["goodsPrice"], (string)line["goodsTotalTax"] });
                Assert.Equal(new[] { 100.0, 6.0, 106.0 }, new[] { first.KpResult.zje, first.KpResult.zse, first.KpResult.zsjje });
                Assert.Equal("1001", cached.itemno);
                Assert.Equal(106, cached.hsje);
                Assert.Equal(first.Url, cached.url);
                // Waiting here keeps the second pool-thread write from still being pending when
                // the next test starts.
                WaitCache(second.FlowNo);
            }
        }

        [Fact]
        public void HangTian_SignsTheContent_PollsWhileProcessing_ThenIssues()
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
            using (HangTianServer server = new HangTianServer(0, "app", rsa.ExportParameters(false)))
            {
                // The private key goes in AppSecret as base64 PKCS#8. The server holds only the
                // public part, to check the signature.
                string pkcs8 = Convert.ToBase64String(PrivateKeyInfoFactory.CreatePrivateKeyInfo(DotNetUtilities.GetRsaKeyPair(rsa).Private).GetEncoded());
                KaiPiaoContext.Conf = new DzfpConf { EType = 2, ETickUrl = server.Url.TrimEnd('/'), AreaCode = "BJ", TaxPrefixed = "91", AppSecret = pkcs8, AppSaltKey = "app" };
                KaiPiaoResult result = Issue(new HangTian());

                Assert.Equal("200", result.Code);
                Assert.Equal("00000001", result.HangTian.fphm);
                Assert.Equal(2, server.Requests.Count);   // "[9401] 开票处理中", then the same order polled
                Assert.Equal(server.Requests[0]["content"], server.Requests[1]["content"]);
                // Each of the two posts reports the in-progress event once.
                Assert.Equal(2, events.Count(e => e.Message.Contains("正开具中")));
                JObject order = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String((string)server.Requests[0]["content"])));
                Assert.Equal(result.FlowNo, (string)order["DDLSH"]);
                // GHF_BM is the uppercase MD5 of the buyer's user name, not of Kpr.
                Assert.Equal(Md5Encrypt.GetMD5HashString("李四").ToUpper(), (string)order["GHF_BM"]);
                Assert.Equal(new[] { 100.0, 6.0, 106.0 }, new[] { result.KpResult.zje, result.KpResult.zse, result.KpResult.zsjje });
                Assert.Equal("00000001", WaitCache(result.FlowNo).Single().fphm);
            }
        }

        // Answers the second post (the one that issues the invoice) with a reply the client cannot read.
        private class LostReplyHangTianServer : HangTianServer
        {
            private int posts;
            public LostReplyHangTianServer(RSAParameters key) : base(0, "app", key) { }
            protected override JObject Handle(System.Collections.Specialized.NameValueCollection query, string raw, JObject body, ref int status)
            {
                JObject answer = base.Handle(query, raw, body, ref status);
                // posts counts across calls to this instance, so only the second reply is replaced
                // by an empty object.
                return ++posts == 2 ? new JObject() : answer;
            }
        }

        [Fact]
        public void HangTian_RetryAfterALostReply_KeepsTheOrder_AndLinesSharingATaxCodeKeepTheirItems()
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
            using (LostReplyHangTianServer server = new LostReplyHangTianServer(rsa.ExportParameters(false)))
            {
                string pkcs8 = Convert.ToBase64String(PrivateKeyInfoFactory.CreatePrivateKeyInfo(DotNetUtilities.GetRsaKeyPair(rsa).Private).GetEncoded());
                // LoopCount = 2 leaves room for the retry after the lost reply.
                KaiPiaoContext.Conf = new DzfpConf { EType = 2, ETickUrl = server.Url, AreaCode = "BJ", TaxPrefixed = "91", AppSecret = pkcs8, AppSaltKey = "app", LoopCount = 2 };
                KaiPiaoContext.SzPz.Add(new SzPzInfo { itemno = "1002", szbm = "3070201020000000000", szmc = "培训服务", sl = 6 });
                KaiPiaoInfo sale = Sale();
                sale.Details.Add(new Piao { ItemNo = "1002", ItemName = "数学课", Amount = 53 });
                KaiPiaoResult result = Issue(new HangTian(), sale);

                Assert.Equal("200", result.Code);
                Assert.Equal("00000001", result.HangTian.fphm);   // the retry gets the invoice already issued
                // Three posts: the first, the one whose reply is lost, and the retry.
                Assert.Equal(3, server.Requests.Count);
                // Both lines share one tax code but stay separate items, with their own amounts.
                Assert.Equal(new[] { "1001", "1002" }, result.KpResult.details.Select(d => d.itemno));
                Assert.Equal(new[] { 106.0, 53.0 }, result.KpResult.details.Select(d => d.hsje));
                WaitCache(result.FlowNo);
            }
        }

        [Fact]
        public void GetFlowNo_CountsPerDay_AndRestartsOnANewDay()
        {
            KaiPiaoContext.Conf = new DzfpConf { TaxPrefixed = "91" };
            DateTime day = new DateTime(2001, 2, 3, 10, 0, 0);
            // The number is TaxPrefixed + yyyyMMdd + branch + a four-digit counter: 91 + 20010203
            // + 01 + 0001.
            Assert.Equal("9120010203010001", ZendazoUtils.GetFlowNo("01", day).sheetno);
            // The counter is shared across branches within a day, so branch 02 gets 0002.
            Assert.Equal("9120010203020002", ZendazoUtils.GetFlowNo("02", day.AddHours(5)).sheetno);
            Assert.Equal("9120010204010001", ZendazoUtils.GetFlowNo("01", day.AddDays(1)).sheetno);
        }

        [Fact]
        public void KaiPiao_RejectsMissingConfigurationAtOnce_AndGivesUpAfterLoopCount()
        {
            // The server's secret differs from the configured "s", so every login is refused.
            using (BaiWangServer server = new BaiWangServer(0, "k", "other-secret", "u", "p", "salt"))
            {
                KaiPiaoContext.Conf = BaiWangConf(server.Url);
                KaiPiaoContext.Conf.LoopCount = 2;
                KaiPiaoInfo noHeader = Sale();
                // Without a buyer the call fails with 401 before any request.
                noHeader.User = null;
                Assert.Equal("401", Issue(new HangTian(), noHeader).Code);
                // With 1001 out of the tax table, the sale's line has no tax code.
                KaiPiaoContext.SzPz[0].itemno = "2002";
                Assert.Equal("401", Issue(new BaiWang()).Code);
                Assert.Single(server.Requests);           // the refused login only

                KaiPiaoContext.SzPz[0].itemno = "1001";
                events.Clear();
                KaiPiaoResult result = Issue(new BaiWang());   // the service refuses the signature
                Assert.Equal("500", result.Code);
                Assert.Equal(4, server.Requests.Count);   // a new refused login, then two uploads
                // The failure event reports Spans = 2, one for each pass of LoopCount.
                Assert.Equal(2, events.Single(e => e.KaiPiaoState == KaiPiaoStatus.KaiPiaoYiChang).Spans);
            }
        }
    }
}
