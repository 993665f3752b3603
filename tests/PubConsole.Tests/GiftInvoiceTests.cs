using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NNInvoiceServer;
using PubConsole;
using PubConsole.Gift;
using PubConsole.Invoice;
using PubConsole.WebApi;
using Xunit;

namespace PubConsole.Tests
{
    /// <summary>The gift-certificate and e-invoice plug-ins as a host POS enters them through CallProm.</summary>
    public class GiftInvoiceTests
    {
        /// <summary>
        /// Nothing is expected to answer at this address; the one-second connect timeout keeps each
        /// failed connection short.
        /// </summary>
        private const string Absent = "Data Source=127.0.0.1;Initial Catalog=db;User ID=sa;Password=x;Connect Timeout=1";
        private static readonly string LogDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "giftlog");

        /// <summary>The host's argument: JSON, percent-encoded.</summary>
        private static string Arg(object o)
        {
            // Values below contain spaces and '%', so the assertions show the argument is decoded
            // exactly once.
            return Uri.EscapeDataString(JsonConvert.SerializeObject(o));
        }

        private static JObject J(string s)
        {
            return JObject.Parse(s);
        }

        private static GGiftParm Gift(bool certUse, bool selfPos)
        {
            var p = new GGiftParm() { OperId = "1001", BranchNo = "0001", zbBranchNo = "000", IsCertUse = certUse, is_SelfPos = selfPos, dbHelper = new DBHelper() { ConnectString = Absent } };
            SpContext.GetMcContext().SGiftParam = p;
            return p;
        }

        private static InvoiceParm Invoice(string url)
        {
            // The secret must be at least 16 characters, because Scanner.Encrypt splits it into
            // two 8-character halves.
            var p = new InvoiceParm() { OperId = "1001", BranchNo = "0001", zbBranchNo = "000", dbHelper = new DBHelper() { ConnectString = Absent },
                Invoice_Api_Url = url, Invoice_Api_Identity = "shop-1", Invoice_Api_Appsecret = "k3y4des!iv4des!!", Invoice_Api_Taxno = "91330100TEST",
                Invoice_Api_Phone = "0571-1", Invoice_Api_Address = "杭州", Invoice_Api_Account = "bank 1" };
            SpContext.GetMcContext().SInvoiceParm = p;
            return p;
        }

        private static object Init(string product)
        {
            // ProductId is mixed case on purpose; the invoice Init is expected to lowercase it.
            return new { ProductId = "EShop", ProductName = product, OperId = "1001", zbBranchNo = "000", BranchNo = "0001", StockNo = "0001", AppDir = LogDir,
                ServerName = "127.0.0.1", Database = "db", LogId = "sa", LogPass = GFunc.StrEncrypt("pa ss%"), Oper_GrantBranch = "", webApiUrl = "" };
        }

        /// <summary>Runs act, closing every message box it shows; returns their texts.</summary>
        private static List<string> Boxes(Action act)
        {
            var texts = new List<string>();
            // A Windows Forms timer ticks on the UI message loop, and a message box keeps that
            // loop running while it blocks, so the tick can close the box.
            var timer = new Timer() { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name != "MessageBoxForm")
                        continue;
                    // Reads a private field by name. If the box type or field were renamed,
                    // GetField would return null and this line would throw.
                    texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.Close();
                    // Closing a form changes Application.OpenForms, so the loop stops after one
                    // close and handles any next box on a later tick.
                    break;
                }
            };
            timer.Start();
            // The timer is stopped and disposed even if act throws, so it cannot close forms in
            // later tests.
            try { act(); } finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        [Fact]
        public void CallProm_DecodesArgumentAndDispatches()
        {
            SpContext.GetMcContext().SGiftParam = null;
            SpContext.GetMcContext().SInvoiceParm = null;
            // GiftCertUse is a public method (used below) but not a CallProm name. The name check
            // also comes before the Init check, because the parameters are null here.
            Assert.Equal("无效的函数名称！", (string)J(new GiftManager().CallProm("GiftCertUse", ""))["ErrorMessage"]);
            Assert.Equal("无效的函数名称！", (string)J(new InvoiceManager().CallProm("Nope", ""))["ErrorMessage"]);
            Assert.Equal("请先调用类库函数Init初始化！", (string)J(new GiftManager().CallProm("GiftSetting", ""))["ErrorMessage"]);
            Assert.Equal("请先调用类库函数Init初始化！", (string)J(new InvoiceManager().CallProm("GetItemUnit", ""))["ErrorMessage"]);

            // Gift Init goes as far as the connection and leaves the plug-in uninitialised.
            JObject gift = J(new GiftManager().CallProm("Init", Arg(Init("礼券 100%"))));
            Assert.Equal("0", (string)gift["ErrorCode"]);
            // A failed gift Init leaves the gift parameters null.
            Assert.Null(SpContext.GetMcContext().SGiftParam);

            // Invoice Init holds the decoded values before it reaches the connection.
            JObject inv = J(new InvoiceManager().CallProm("Init", Arg(Init("发票 100%"))));
            Assert.Equal("0", (string)inv["ErrorCode"]);
            InvoiceParm p = SpContext.GetMcContext().SInvoiceParm;
            // ProductId "EShop" is stored lowercased.
            Assert.Equal("eshop", p.ProductId);
            Assert.Equal("发票 100%", p.ProductName);
            // Replacing single quotes lets the assertion accept either quoting of the password in
            // the connection string.
            Assert.Contains("Password=\"pa ss%\"", p.dbHelper.ConnectString.Replace("'", "\""));
            Assert.Equal(LogDir, p.AppDir);
        }

        [Fact]
        public void GiftUse_WithoutCheck_BuildsStateUpdate_AndSelfServiceRules()
        {
            var use = new G_giftuse() { giftcert_no = "GC001", card_id = "V01", needPayAmt = 80, flowNo = "" };
            use.listSaleFlow.Add(new t_rm_saleflow() { item_no = "01001", sale_qnty = 2, sale_money = 80 });
            var gm = new GiftManager();

            Gift(false, false);
            // With checking off, GiftCertUse answers "1" without the database and returns the sale
            // lines.
            G_giftuse back = JsonConvert.DeserializeObject<G_giftuse>(gm.GiftCertUse(JsonConvert.SerializeObject(use)));
            Assert.Equal("1", back.result.ErrorCode);
            Assert.Equal("01001", back.listSaleFlow[0].item_no);
            Assert.Equal("小票流水号不能为空!", JsonConvert.DeserializeObject<G_giftuse>(gm.UserCertForSelf(JsonConvert.SerializeObject(use))).result.ErrorMessage);
            use.flowNo = "F0001";
            // Self-service use needs a flow number; with one it succeeds while checking is off.
            Assert.Equal("1", JsonConvert.DeserializeObject<G_giftuse>(gm.UserCertForSelf(JsonConvert.SerializeObject(use))).result.ErrorCode);

            Gift(false, true);
            // A self-service POS refuses certificate use unless checking is on.
            Assert.Equal("自助收银模式需开启检测礼券有效性选项！", JsonConvert.DeserializeObject<G_giftuse>(gm.GiftCertUse(JsonConvert.SerializeObject(use))).result.ErrorMessage);

            // With checking on, the state update validates every number against the database first.
            Gift(true, false);
            // The number list has an empty segment in the middle and a trailing separator.
            var upd = new GiftUseJson() { OptType = "0", GiftCertNo = "GC001||GC002|", FlowNo = "F0001" };
            JObject rs = J(gm.UpdateGiftCertState(JsonConvert.SerializeObject(upd)));
            Assert.Equal("0", (string)rs["ErrorCode"]);
            // The failure must come from the database, not from a gift-certificate message about
            // the numbers.
            Assert.DoesNotContain("礼券", (string)rs["ErrorMessage"]);
        }

        [Fact]
        public void GiftPay_AndList_CheckOrder()
        {
            var gm = new GiftManager();
            SpContext.GetMcContext().SGiftParam = null;
            // The offline refusal comes before the Init check: SGiftParam is null here.
            Assert.Equal("断网下无法使用礼券支付！", (string)J(gm.GiftPay(JsonConvert.SerializeObject(new G_giftPay() { IsConnectServer = "0" })))["result"]["ErrorMessage"]);
            GGiftParm p = Gift(true, false);
            p.PosVipGiftInvisible = true;
            // Checks run in this order: the invisible-list setting, then offline, then an empty
            // member id.
            Assert.Equal("前台不显示会员礼券列表!", (string)J(gm.GiftCerfList(JsonConvert.SerializeObject(new G_CerfList() { IsConnectServer = "0" })))["ErrorMessage"]);
            p.PosVipGiftInvisible = false;
            Assert.Equal("断网不支持!", (string)J(gm.GiftCerfList(JsonConvert.SerializeObject(new G_CerfList() { IsConnectServer = "0", card_id = "V01" })))["ErrorMessage"]);
            Assert.Equal("会员ID不能为空!", (string)J(gm.GiftCerfList(JsonConvert.SerializeObject(new G_CerfList() { IsConnectServer = "1" })))["ErrorMessage"]);
            // The parameters from Gift leave automatic use off, so AutoUseGiftCert refuses.
            Assert.Equal("未勾选“前台礼券自动核销”选择项!", (string)J(gm.AutoUseGiftCert(JsonConvert.SerializeObject(new G_giftuse())))["result"]["ErrorMessage"]);
        }

        [Fact]
        public void GiftScreens_OpenAndStopAtTheConnection()
        {
            Gift(true, false);
            var gm = new GiftManager();
            JObject rs = null;
            List<string> boxes = Boxes(() => rs = J(gm.CallProm("GiftTypeMan", Arg(new { GrantString = "1", yPos = "40" }))));
            Assert.Equal("1", (string)rs["ErrorCode"]);
            // yPos arrives as the string "40" and is stored as the number 40.
            Assert.Equal(40, SpContext.GetMcContext().SGiftParam.yPos);
            Assert.NotEmpty(boxes);
            // OpenForms is copied first, because closing a form changes the collection being
            // enumerated.
            foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                f.Close();
            Boxes(() => rs = J(gm.CallProm("GiftSetting", "")));
            Assert.Equal("", (string)rs["ErrorMessage"]);
            Assert.Equal("", (string)J(gm.GiftCertConvertToNew(""))["ErrorMessage"]);
            Assert.Equal("1", (string)J(gm.CallProm("GiftCertMan", Arg(new { GrantString = "11" })))["ErrorCode"]);
            // The query screen rereads the display formats first, so it stops at the connection.
            Assert.Equal("0", (string)J(gm.GiftQuery(JsonConvert.SerializeObject(new RptQueryClass() { GrantString = "1" })))["ErrorCode"]);
            Invoice("");
            Boxes(() => rs = J(new InvoiceManager().CallProm("InvoiceSetting", Arg(new { GrantString = "" }))));
            Assert.Equal("1", (string)rs["ErrorCode"]);
            foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                f.Close();
        }

        [Fact]
        public void InvoiceQuery_ShortGrantStringKeepsTheDeniedRight()
        {
            // "0" (query not granted) is padded to "011", not cut to "111".
            Invoice("");
            // The report screen opens even with the query right denied.
            Assert.Equal("1", (string)J(new InvoiceManager().InvoiceQuery(JsonConvert.SerializeObject(new RptQueryClass() { GrantString = "0" })))["ErrorCode"]);
            FrmRpts frm = Application.OpenForms.OfType<FrmRpts>().Single();
            // Reads a private button field by name; a rename would make GetField return null and
            // throw here.
            bool canQuery = ((Button)typeof(FrmRpts).GetField("btnQuery", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).Enabled;
            frm.Close();
            Assert.False(canQuery);
        }

        [Fact]
        public void InvoiceScanCode_ChecksOrderBeforeTheService()
        {
            var im = new InvoiceManager();
            Invoice("http://127.0.0.1:1/");
            Func<object, string> scan = o => (string)J(im.CallProm("InvoiceScanCode", Arg(o)))["ErrorMessage"];
            Assert.Equal("开票订单号为空，请确认！", scan(new { orderno = "" }));
            // With Invoice_Detail at its default, an order without detail lines is refused.
            Assert.Equal("电子发票订单明细为空！", scan(new { orderno = "S1", ordertotal = "10" }));
            SpContext.GetMcContext().SInvoiceParm.Invoice_Detail = "1";
            // Once Invoice_Detail is "1", the missing detail is not reported, but a zero total is.
            Assert.Equal("电子发票总金额不能为0！", scan(new { orderno = "S1", ordertotal = "0" }));
            SpContext.GetMcContext().SInvoiceParm.Invoice_Api_Account = "";
            // Missing settings are reported only after the order checks pass.
            Assert.Equal("发票设置参数为空，请先配置！", scan(new { orderno = "S1", ordertotal = "10" }));
            // With complete settings the earlier-invoice lookup stops at the connection.
            Invoice("http://127.0.0.1:1/");
            JObject rs = J(im.CallProm("InvoiceScanCode", Arg(new { orderno = "S1", detail = new[] { new { goodsname = "水", num = "1", price = "2" } } })));
            Assert.Equal("0", (string)rs["ErrorCode"]);
        }

        /// <summary>Reaches NNInvoice's protected helpers the way it uses them.</summary>
        private class Scanner : InvoiceManager
        {
            /// <summary>
            /// Throws ArgumentOutOfRangeException if the secret is shorter than 16 characters.
            /// </summary>
            public string Encrypt(string data, string secret) { return DESEncrypt(data, secret.Substring(0, 8), secret.Substring(8, 8)); }
            public string Qr(string url) { return BitmBase64(Create_QrCode(url, 2)); }
        }

        [Fact]
        public void Invoice_OrderPostedToService_QrCodeDecodesToItsUrl()
        {
            InvoiceParm p = Invoice(null);
            using (var server = new NNServer(0, p.Invoice_Api_Identity, p.Invoice_Api_Appsecret))
            {
                p.Invoice_Api_Url = server.Url + "api/scan";
                var order = new InvoiceModelJosn() { orderno = "1700000000000", saletaxnum = p.Invoice_Api_Taxno, clerk = "1001", kptype = "1", ordertotal = "12.50",
                    detail = new List<InvoiceDetailJson>() { new InvoiceDetailJson() { goodsname = "矿泉水", num = "5", price = "2.5", hsbz = "1", taxrate = "0.13" } } };
                var sc = new Scanner();
                // The identity is posted as plain text; only the order JSON is encrypted with the
                // secret.
                var post = new Dictionary<object, object>() { { "identity", p.Invoice_Api_Identity }, { "order", sc.Encrypt(JsonConvert.SerializeObject(order), p.Invoice_Api_Appsecret) } };
                Tuple<bool, string> response = WebApiHelper.PostHttp(p.Invoice_Api_Url, post, true, "UTF-8");
                // On failure Item2 carries the reason, shown as the assertion message.
                Assert.True(response.Item1, response.Item2);
                NNResult nn = JsonConvert.DeserializeObject<NNResult>(response.Item2);
                Assert.Equal("0000", nn.status);
                Assert.Equal("矿泉水", (string)server.Orders[0]["detail"][0]["goodsname"]);

                byte[] jpeg = Convert.FromBase64String(sc.Qr(nn.qrcodeUrl));
                using (var bmp = new Bitmap(new MemoryStream(jpeg)))
                {
                    var reader = new ZXing.BarcodeReader() { Options = { TryHarder = true, PossibleFormats = new[] { ZXing.BarcodeFormat.QR_CODE } } };
                    // The QR image must decode back to exactly the returned URL.
                    Assert.Equal(nn.qrcodeUrl, reader.Decode(bmp)?.Text);
                }

                post["identity"] = "other";
                // An unknown identity is answered with status 9001 instead of 0000.
                Assert.Equal("9001", JsonConvert.DeserializeObject<NNResult>(WebApiHelper.PostHttp(p.Invoice_Api_Url, post, true, "UTF-8").Item2).status);
            }
        }
    }
}
