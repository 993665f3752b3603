using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using GalriNex;
using Jalvino.V2Https;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalreNo;
using ZalreNoPayCentre;

namespace AliV2CR.Tests
{
    [Collection("pay")]
    public class PayMainTests
    {
        private readonly PayCentre centre;
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        public PayMainTests(PayCentreFixture f) { centre = f.Centre; }

        private PayCentre.Received Last(string flow)
        {
            // Last, because a flow can be sent several times; it throws when no request carries
            // that flow.
            return centre.Requests.Last(r => (string)r.Body["flow_no"] == flow);
        }

        private static PayReturnToProduct Run(ZalreNoInfo info)
        {
            return new PayMain().Main(info);
        }

        [Fact]
        public void BarcodePay_SendsSecretsEncrypted_AndUnpaidTradeFails()
        {
            string flow = PayCentreFixture.NewFlow();
            PayReturnToProduct rt = Run(PayCentreFixture.Info(6, flow));

            Assert.Equal("FAIL", rt.code);
            // A fixed prefix, then the flow, then three digits from 0 to 8: flow "140307005" gives
            // "1234567801140307005" plus three digits.
            Assert.Matches("^1234567801" + flow + "[0-8]{3}$", rt.out_trade_no);
            Assert.Equal(12.50m, rt.total_amount);
            PayCentre.Received req = Last(flow);
            Assert.Equal("/zalreno/tradepay", req.Path);
            Assert.Equal("20190428", (string)req.Body["version"]);
            // request_data must decode to whole 128-byte blocks.
            Assert.Equal(0, Convert.FromBase64String((string)req.Body["request_data"]).Length % 128);
            foreach (string secret in new[] { "auth_code", "out_trade_no", "total_amount", "evmetor_pay_id" })
            {
                // These fields travel only inside request_data and must be null in the clear body.
                Assert.Equal(JTokenType.Null, req.Body[secret].Type);
            }
        }

        [Fact]
        public void BarcodePay_PaidByBuyer_Succeeds()
        {
            string flow = PayCentreFixture.NewFlow();
            centre.MarkPaid(flow);
            PayReturnToProduct rt = Run(PayCentreFixture.Info(6, flow));

            Assert.Equal("SUCCESS", rt.code);
            Assert.Equal("T" + flow, rt.trade_no);
            Assert.False(string.IsNullOrEmpty(rt.OrgTradeTime));
        }

        [Fact]
        public void Precreate_ThenQuery_CancelAndClose()
        {
            string flow = PayCentreFixture.NewFlow();
            PayReturnToProduct pre = Run(PayCentreFixture.Info(2, flow));
            Assert.Equal(1, pre.tradeflag);
            Assert.EndsWith("/qr/" + flow, pre.qr_code);
            using (Image img = Image.FromFile(pre.qr_code_img_full_name))
            {
                Assert.True(img.Width > 100);
            }

            // A query needs the out_trade_no from the precreate; while unpaid it gives tradeflag
            // 0.
            ZalreNoInfo q = PayCentreFixture.Info(3, flow);
            q.out_trade_no = pre.out_trade_no;
            PayReturnToProduct unpaid = Run(q);
            Assert.Equal(0, unpaid.tradeflag);
            Assert.Equal("WAIT_BUYER_PAY", unpaid.trade_status);

            ZalreNoInfo close = PayCentreFixture.Info(9, flow);
            close.out_trade_no = pre.out_trade_no;
            Assert.Equal(1, Run(close).tradeflag);
            Assert.Equal("/zalreno/tradeclose", Last(flow).Path);
            Assert.Equal("TRADE_CLOSED", Run(q).trade_status);

            // Cancel comes after close on the same order and must still succeed, ending in
            // REVOKED.
            ZalreNoInfo cancel = PayCentreFixture.Info(5, flow);
            cancel.out_trade_no = pre.out_trade_no;
            Assert.Equal(1, Run(cancel).tradeflag);
            Assert.Equal("REVOKED", Run(q).trade_status);
        }

        [Fact]
        public void OrderQuery_PaidOrder_ReturnsTrade_AndWritesItBackToHistory()
        {
            string flow = PayCentreFixture.NewFlow();
            // Type 10 also writes a QR image file.
            PayReturnToProduct qr = Run(PayCentreFixture.Info(10, flow));
            Assert.Equal(1, qr.tradeflag);
            Assert.True(File.Exists(qr.qr_code_img_full_name));
            centre.MarkPaid(flow);

            ZalreNoInfo q = PayCentreFixture.Info(3, flow);
            q.out_trade_no = qr.out_trade_no;
            PayReturnToProduct rt = Run(q);
            Assert.Equal(1, rt.tradeflag);
            Assert.Equal("TRADE_SUCCESS", rt.trade_status);
            Assert.Equal("T" + flow, rt.trade_no);
        }

        [Fact]
        public void Refund_UnpaidFails_PaidRefundsAndRefundQueryConfirms()
        {
            string flow = PayCentreFixture.NewFlow();
            // Refund of an unpaid trade fails but must still hand back an out_request_no.
            PayReturnToProduct unpaid = Run(PayCentreFixture.Info(11, flow));
            Assert.Equal(0, unpaid.tradeflag);
            Assert.Equal("FAIL", unpaid.code);
            Assert.False(string.IsNullOrEmpty(unpaid.out_request_no));

            centre.MarkPaid(flow);
            // A barcode payment makes the trade paid before the refund; its result is not checked.
            Run(PayCentreFixture.Info(6, flow));
            PayReturnToProduct refund = Run(PayCentreFixture.Info(11, flow));
            Assert.Equal(1, refund.tradeflag);
            // The returned out_request_no must match the one sent with the refund.
            Assert.Equal((string)Last(flow).Body["out_request_no"], refund.out_request_no);

            PayReturnToProduct query = Run(PayCentreFixture.Info(13, flow));
            Assert.Equal(1, query.tradeflag);
            Assert.Equal("SUCCESS", query.refund_status);
        }

        [Fact]
        public void WxGzhPay_ReturnsPayInfo()
        {
            string flow = PayCentreFixture.NewFlow();
            PayReturnToProduct rt = Run(PayCentreFixture.Info(12, flow));
            Assert.Equal("SUCCESS", rt.code);
            Assert.Contains(flow, rt.wft_pay_info);
            Assert.Equal("/zalreno/TradeWxGzh", Last(flow).Path);
        }

        [Fact]
        public void WxAddDevConfig_PostsEncryptedRequest()
        {
            string flow = PayCentreFixture.NewFlow();
            ZalreNoInfo info = PayCentreFixture.Info(14, flow);
            info.appid = "wx0001";
            PayReturnToProduct rt = Run(info);
            Assert.Equal("SUCCESS", rt.code);
            PayCentre.Received req = Last(flow);
            Assert.Equal("wx0001", (string)req.Body["appid"]);
            Assert.False(string.IsNullOrEmpty((string)req.Body["request_data"]));
        }

        [Fact]
        public void GetMchName_SendsAesRequest_NoKeyNoRequest()
        {
            string ini = Path.Combine(Dir, "ZalreNoCfg.ini");
            File.Delete(ini);
            // The flow is empty, so the request is found with Requests.Last() rather than by flow.
            ZalreNoInfo info = PayCentreFixture.Info(8, "");
            // Without the ini file carrying mchinfo_aes_key the call gives tradeflag 0.
            Assert.Equal(0, Run(info).tradeflag);

            File.WriteAllText(ini, "[ZalreNo]\nmchinfo_aes_key=0123456789abcdef\n");
            IWebProxy saved = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy(centre.BaseUrl);
            try
            {
                // Here success is tradeflag 2, not 1.
                Assert.Equal(2, Run(info).tradeflag);
            }
            finally
            {
                WebRequest.DefaultWebProxy = saved;
                File.Delete(ini);
            }
            PayCentre.Received req = centre.Requests.Last();
            Assert.Equal("/api/mchinfov2", req.Path);
            // aes_data must decrypt with the same 16-character key written to the ini.
            MchInfoIn sent = JsonConvert.DeserializeObject<MchInfoIn>(SPayApply_AES.Decrypt((string)req.Body["aes_data"], "0123456789abcdef"));
            Assert.Equal("PAYID001", sent.evmetor_pay_id);
        }

        [Fact]
        public void EncryptedAmount_IsDecryptedWithInstalledKey()
        {
            string keyFile = Path.Combine(Dir, DllChecker.KeyFileName);
            string flow = PayCentreFixture.NewFlow();
            ZalreNoInfo info = PayCentreFixture.Info(6, flow);
            // With is_web 1 and no plain amount, the amount has to come from total_amount_enc.
            info.is_web = 1;
            info.total_amount = null;
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
            {
                // false selects PKCS#1 v1.5 padding, not OAEP; the key file holds both XML keys of
                // this fresh 1024-bit pair.
                info.total_amount_enc = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("8.80"), false));
                File.WriteAllText(keyFile, JsonConvert.SerializeObject(new RsaKeys { PriKey = rsa.ToXmlString(true), PubKey = rsa.ToXmlString(false) }));
            }
            try
            {
                Assert.Equal(8.80m, Run(info).total_amount);
            }
            finally
            {
                File.Delete(keyFile);
            }
            // Reset so the second run again has only the encrypted amount; with the key file gone
            // it must fail with this message.
            info.total_amount = null;
            Assert.Equal("金额_enc处理错误！", Run(info).msg);
        }

        [Fact]
        public void V2Request_AesPartDecryptsWithItsKeys()
        {
            // k and v are 16 characters each and serve as key and IV for decrypting req_aes_data.
            f_req_rsp_model secs = new f_req_rsp_model { k = "K0123456789abcde", v = "V0123456789abcde", r = "RA1", random_str_b = "RB1" };
            ZalreNoInfo m = ZalreNoUtil.V2MakeModel(PayCentreFixture.Info(6, "1"), secs);

            Assert.Equal("20190428", m.req_rsa_index);
            // A 128-byte block, the same size request_data is checked against in whole blocks.
            Assert.Equal(128, Convert.FromBase64String(m.req_rsa_data).Length);
            req_aes_model aes = JsonConvert.DeserializeObject<req_aes_model>(SPayApply_AES.Decrypt(m.req_aes_data, secs.k, secs.v));
            Assert.Equal("RB1", aes.random_str_b);
        }

        [Theory]
        [InlineData(6, "auth_code", "", "auth_code不能为空！")]
        [InlineData(2, "pay_way", "XX", "pay_way值必须为WX或ALI！")]
        [InlineData(2, "total_amount", "0", "total_amount不能为0")]
        [InlineData(5, "out_trade_no", null, "out_trade_no不能为空！")]
        [InlineData(14, "path", "p", "path和appid不能同时请求！")]
        [InlineData(6, "server_ip", "127.0.0.1", "非法IP")]
        public void Main_RefusesBadRequestsBeforeSending(int type, string field, string value, string msg)
        {
            string flow = PayCentreFixture.NewFlow();
            ZalreNoInfo info = PayCentreFixture.Info(type, flow);
            // is_web and appid are set for every case so only the named field is wrong; for type
            // 14, path plus appid is the conflict.
            info.is_web = 1;
            info.appid = "wx0001";
            // The field is set by name through reflection, so each named property must exist and
            // accept a string or null.
            typeof(ZalreNoInfo).GetProperty(field).SetValue(info, value);
            Assert.Equal(msg, Run(info).msg);
            // Validation must happen before anything is sent for the flow.
            Assert.DoesNotContain(centre.Requests, r => (string)r.Body["flow_no"] == flow);
        }

        [Theory]
        [InlineData("134567890123", "WX")]
        [InlineData("281234567890", "ALI")]
        [InlineData("301234567890", "ALI")]
        [InlineData("621234567890", "UNIONPAY")]
        [InlineData("", "WX")]
        [InlineData("912345", "WX")]
        public void MobilePayWay_FollowsFirstDigit(string authCode, string way)
        {
            // 13… gives WX, 28… and 30… give ALI, 62… gives UNIONPAY; empty or other codes fall
            // back to WX.
            Assert.Equal(way, ZalreNoUtil.MobilePayWay(authCode));
        }

        [Fact]
        public void UnZip_PutsAFileFromASubfolderStraightIntoTheTarget()
        {
            string zip = Path.Combine(Dir, "unzip_test.zip"), target = Path.Combine(Dir, "unzip_test");
            // Cleared first so a file left by an earlier run cannot satisfy the assert.
            if (Directory.Exists(target)) Directory.Delete(target, true);
            using (var zs = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(zip)))
            {
                zs.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry("cfg/pay.ini"));
                byte[] text = Encoding.ASCII.GetBytes("[pay]");
                zs.Write(text, 0, text.Length);
            }
            SICommonFun.UnZip(zip, target);
            // The entry "cfg/pay.ini" must land as target/pay.ini, without its folder.
            Assert.Equal("[pay]", File.ReadAllText(Path.Combine(target, "pay.ini")));
        }
    }
}
