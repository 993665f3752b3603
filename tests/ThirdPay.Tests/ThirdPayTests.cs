using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EVMETOR.ThirdPay;
using EVMETOR.ThirdPay.BLL;
using EVMETOR.ThirdPay.Modle;
using EVMETOR.ThirdPay.Payments;
using OneCardServer;
using Xunit;

namespace ThirdPay.Tests
{
    /// <summary>The plug-in reads one settings file (RetailGlobal.InitFile): the tests run one at a time on their own.</summary>
    public class ThirdPayTests
    {
        /// <summary>
        /// 11 is the pay code, as the reply at 338 shows for "pay". 12.34 is sent to the card
        /// server in cents as "0000001234".
        /// </summary>
        private const string PayXml = "<xml><TransType>11</TransType><FlowNo>F1</FlowNo><Amount>12.34</Amount><OperID>1001</OperID></xml>";

        public ThirdPayTests()
        {
            // xUnit builds the class once per test, so every test sets the path again before
            // writing the file.
            RetailGlobal.InitFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hbposepro.ini");
        }

        private static void Ini(string no, string ip = "", string com = "")
        {
            // The whole file is replaced each time, so no setting from an earlier test remains.
            File.WriteAllText(RetailGlobal.InitFile, "[pos]\npos_exp_no=" + no + "\npos_exp_ip=" + ip + "\npos_exp_comNo=" + com + "\n");
        }

        private static string IniText() { return File.ReadAllText(RetailGlobal.InitFile); }

        /// <summary>Stands in for the cashier: presses the named button of each modal dialog, or closes one without it (message boxes).</summary>
        private static Timer Cashier(string button)
        {
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because clicking or closing changes OpenForms
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var b = f.Controls.Find(button, true);
                    if (b.Length > 0) ((Button)b[0]).PerformClick(); else f.Close();
                }
            };
            t.Start();
            return t;
        }

        private static Param Request(string xml, string button = "btnOK")
        {
            // Disposing the timer when Request returns stops it from pressing buttons in a later
            // test's dialogs.
            using (Cashier(button))
                return RetailGlobal.ParseInput(new Main().Request(xml));
        }

        [Fact]
        public void RequestXmlIsParsedAndReplyXmlBuilt()
        {
            Param p = RetailGlobal.ParseInput("<xml><TransType>pay</TransType><FlowNo>F1</FlowNo><Amount>12.34</Amount><ReferenceNO>R9</ReferenceNO>"
                + "<OperDate>2024-01-02 03:04:05</OperDate><Response>x</Response></xml>");
            Assert.Equal(TransType.Pay, p.TransType);
            Assert.Equal(12.34m, p.Amount);
            Assert.Equal("R9", p.ReferenceNo);
            // Elements missing from the request read as "" or 0.
            Assert.Equal("", p.CardNo);
            Assert.Equal(0, p.Response);

            p.Response = 1;
            string xml = RetailGlobal.ParseOutput(p);
            // The reply carries the numeric type 11 even though the request said "pay", and the
            // leading elements come in this fixed order.
            Assert.StartsWith("<xml><TransType>11</TransType><Response>1</Response><FlowNo>F1</FlowNo><CardNo></CardNo><Amount>12.34</Amount>", xml);
            Assert.Contains("<ReferenceNO>R9</ReferenceNO>", xml);
            Assert.Contains("<OperDate>2024-01-02 03:04:05</OperDate>", xml);
        }

        [Fact]
        public void ReplyXmlKeepsEscapedTextOfTheRequest()
        {
            Param p = RetailGlobal.ParseInput("<xml><TransType>11</TransType><Memo>A &amp; B &lt;1&gt;</Memo></xml>");
            // ParseInput unescapes and ParseOutput must escape again, or the reply would not parse
            // back to the same text.
            Assert.Equal("A & B <1>", RetailGlobal.ParseInput(RetailGlobal.ParseOutput(p)).Memo);
        }

        [Theory]
        [InlineData("<xml><TransType>Bogus</TransType></xml>", "传入参数不正确:交易类型不正确！")]
        [InlineData("<xml><TransType>99</TransType></xml>", "交易类型不正确！")]
        [InlineData("<xml>", "传入参数不正确:")]
        public void BadRequestsAreRefused(string xml, string message)
        {
            Ini("0");
            Param r = Request(xml);
            Assert.Equal(0, r.Response);
            Assert.StartsWith(message, r.MessageText);
        }

        [Theory]
        [InlineData("0", "")]
        [InlineData("01", "育才一卡通接口")]
        [InlineData("02", "舒特一卡通接口")]
        [InlineData("7", "")]
        public void ProviderIsChosenByIni(string no, string name)
        {
            Ini(no);
            Assert.Equal(name, new Main().GetPaymentName());
        }

        [Fact]
        public void NoProviderPaysAndUnknownProviderFails()
        {
            Ini("0");
            // With no provider the payment succeeds at once. An unknown code fails when the
            // provider object is created.
            Assert.Equal(1, Request(PayXml).Response);
            Ini("7");
            Assert.StartsWith("对象未能成功初始化", Request(PayXml).MessageText);
        }

        [Theory]
        [InlineData(PayXml, "btnCancel")]
        [InlineData("<xml><TransType>11</TransType><Amount>0</Amount></xml>", "btnOK")]
        public void CancelledOrZeroPaymentIsNotCharged(string xml, string button)
        {
            Ini("0");
            Param r = Request(xml, button);
            Assert.Equal(0, r.Response);
            Assert.Equal("取消交易！", r.MessageText);
        }

        [Fact]
        public void Payment01SendsBjxfMessageAndReadsTheReply()
        {
            using (var server = new CardServer())
            {
                Ini("01", "127.0.0.1", server.Port.ToString());
                Param r = Request(PayXml);
                // No card is presented yet, so the server's reply fails the payment.
                Assert.Equal(0, r.Response);
                string m = server.LastRequest;
                // The message is 92 characters. The amount sits at 48 in cents over ten digits,
                // and with no card the 16 card digits and the last four are zeros.
                Assert.Equal(92, m.Length);
                Assert.StartsWith("BJXF0000000101", m);
                Assert.StartsWith("20001", m.Substring(28, 20));
                Assert.Equal("0000001234", m.Substring(48, 10));
                Assert.EndsWith("0000000000000000" + "0000", m);

                server.PresentCard("6200000000001234", 50m);
                r = Request(PayXml);
                Assert.Equal(1, r.Response);
                Assert.Equal("6200000000001234", r.CardNo);
                // 50.00 - 12.34 = 37.66 left on the card.
                Assert.Equal(37.66m, server.Balance);

                r = Request("<xml><TransType>12</TransType><Amount>12.34</Amount></xml>");
                Assert.Equal(0, r.Response);
                // Type 12 (refund) is refused by this provider.
                Assert.Equal("交易失败，当前接口不支持退款操作", r.MessageText);
            }
        }

        [Fact]
        public void Payment01ReadsAReplyThatComesInTwoParts()
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var server = System.Threading.Tasks.Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    byte[] m = new byte[CardServer.MessageLength];
                    // A TCP Read may return fewer bytes than asked, so it loops until the whole
                    // message is in.
                    for (int read = 0; read < m.Length; ) read += stream.Read(m, read, m.Length - read);
                    // 72 echoed characters + 16 card digits + "01" + "00" = 92, the full reply
                    // length.
                    byte[] reply = System.Text.Encoding.ASCII.GetBytes(System.Text.Encoding.ASCII.GetString(m, 0, 72) + "6200000000001234" + "01" + "00");
                    // Sending 40 bytes, pausing 300 ms, then the rest makes the client see the
                    // reply in two reads.
                    stream.Write(reply, 0, 40);
                    stream.Flush();
                    System.Threading.Thread.Sleep(300);
                    stream.Write(reply, 40, reply.Length - 40);
                }
            });
            try
            {
                Ini("01", "127.0.0.1", ((System.Net.IPEndPoint)listener.LocalEndpoint).Port.ToString());
                Param r = new Payment01().Request(RetailGlobal.ParseInput(PayXml));
                Assert.Equal(1, r.Response);
                Assert.Equal("6200000000001234", r.CardNo);
            }
            finally
            {
                // The wait is bounded so that a client that never connects cannot hang the test.
                server.Wait(5000);
                listener.Stop();
            }
        }

        [Theory]
        [InlineData("", "1", "扩展扣款接口的IP地址未设置！")]
        [InlineData("127.0.0.1", "abc", "扩展扣款接口的端口格式设置不正确！")]
        [InlineData("127.0.0.1", "1", "交易失败，请检查扩展扣款接口设置中IP和端口是否设置正确！")]
        public void Payment01SettingFaultsAreReported(string ip, string port, string message)
        {
            Ini("01", ip, port);
            Param r = new Payment01().Request(RetailGlobal.ParseInput(PayXml));
            Assert.Equal(0, r.Response);
            Assert.Equal(message, r.MessageText);
        }

        [Theory]
        [InlineData("COM3", "交易失败，接口中读卡操作出现异常")]
        [InlineData("USB", "扩展扣款接口的端口格式设置不正确！")]
        public void Payment02WithoutACardFails(string com, string message)
        {
            Ini("02", "", com);
            Param r = new Payment02().Request(RetailGlobal.ParseInput(PayXml));
            Assert.Equal(0, r.Response);
            Assert.Equal(message, r.MessageText);
        }

        [Fact]
        public void FrmSetupListsProvidersAndSavesTheChoice()
        {
            Ini("02", "", "COM2");
            using (var form = new FrmSetup())
            {
                form.Show();
                var cbx = (ComboBox)form.Controls.Find("cbxPayment", true)[0];
                // OrderBy makes the check independent of list order. The selection must follow
                // pos_exp_no from the file.
                Assert.Equal(new[] { "0", "01", "02" }, cbx.Items.Cast<PaymentBase>().Select(p => p.Code).OrderBy(c => c).ToArray());
                Assert.Equal("02", cbx.SelectedValue);

                cbx.SelectedValue = "01";
                form.Controls.Find("txtIp", true)[0].Text = "127.0.0.1";
                form.Controls.Find("txtPort", true)[0].Text = "9100";
                // No dialog has a button named "none", so any confirmation box is just closed.
                using (Cashier("none"))
                    ((Button)form.Controls.Find("btnSave", true)[0]).PerformClick();
            }
            // The save writes exactly the three keys, and the port text goes into pos_exp_comNo.
            Assert.Equal("[pos]\npos_exp_no=01\npos_exp_ip=127.0.0.1\npos_exp_comNo=9100\n", IniText());
        }

        [Fact]
        public void Setup02ShowsAndSavesTheComPort()
        {
            Ini("02", "", "COM3");
            using (var form = new FrmSetup())
            {
                form.Show();
                var com = (ComboBox)form.Controls.Find("cbxCom", true)[0];
                Assert.Equal("COM3", com.Text);
                // For provider 02 a USB id string is offered next to COM names and is saved as is.
                com.SelectedItem = "VID=0483|PID=5790";
                using (Cashier("none"))
                    ((Button)form.Controls.Find("btnSave", true)[0]).PerformClick();
            }
            Assert.Contains("pos_exp_no=02\n", IniText());
            Assert.Contains("pos_exp_comNo=VID=0483|PID=5790\n", IniText());
        }
    }
}
