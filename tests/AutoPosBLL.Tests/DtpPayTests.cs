using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using AutoPosAPI.Model;
using AutoPosBLL;
using AutoPosModel;
using Newtonsoft.Json.Linq;
using Xunit;

public class DtpPayTests
{
    /// <summary>
    /// Used both by the service and by the pay settings. A sign made with any other key compares
    /// unequal, and Seen would record False.
    /// </summary>
    const string Key = "K3y";

    /// <summary>
    /// Upper-case hex of the UTF-8 bytes' MD5 with the dashes removed: 32 characters, the form the
    /// signs are compared in.
    /// </summary>
    static string Md5(string s)
    {
        using (MD5 md5 = MD5.Create())
        {
            return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(s))).Replace("-", "");
        }
    }

    /// <summary>The DTP cash service as a local stand-in: creates signed QR orders that are never paid.</summary>
    sealed class DtpService : IDisposable
    {
        public readonly HttpListener Listener = new HttpListener();
        public readonly List<string> Seen = new List<string>();
        public readonly string Url;

        public DtpService()
        {
            // Port 0 lets the system choose a free port. The probe is stopped at once so
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            Listener.Prefixes.Add(Url);
            Listener.Start();
            // A background thread, so a loop still blocked in GetContext does not keep the test
            // process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (Listener.IsListening)
            {
                HttpListenerContext ctx;
                // Dispose closes the listener, which makes GetContext throw and ends the loop.
                try { ctx = Listener.GetContext(); } catch { return; }
                string path = ctx.Request.Url.AbsolutePath;
                string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                byte[] answer;
                if (path.EndsWith("/createCode"))
                {
                    JObject req = JObject.Parse(body);
                    // The sign is recomputed over amount, desc and userName in that order, then
                    // &key=. A mismatch is recorded in Seen, not refused.
                    bool signed = (string)req["sign"] == Md5("amount=" + req["amount"] + "&desc=" + req["desc"] + "&userName=" + req["userName"] + "&key=" + Key);
                    Seen.Add("create " + req["amount"] + " " + signed);
                    // The QR address points back at this service, so fetching the image reaches
                    // the last branch below.
                    string qr = Url + "img/o1.png";
                    // The reply is signed the same way, so the client's check of the answer can
                    // pass.
                    answer = Encoding.UTF8.GetBytes(new JObject { { "success", "true" }, { "orderNo", "o1" }, { "orderQrcode", qr },
                        { "sign", Md5("orderNo=o1&orderQrcode=" + qr + "&success=true&key=" + Key) } }.ToString());
                }
                else if (path.EndsWith("/orderQuery"))
                {
                    JObject req = JObject.Parse(body);
                    bool signed = (string)req["sign"] == Md5("orderNo=" + req["orderNo"] + "&userName=" + req["userName"] + "&key=" + Key);
                    Seen.Add("query " + req["orderNo"] + " " + signed);
                    // The cashier cancels while the customer has not paid.
                    GlobalParam.IsCancelPay = true;
                    answer = Encoding.UTF8.GetBytes(new JObject { { "success", "false" }, { "sign", Md5("success=false&key=" + Key) } }.ToString());
                }
                else
                {
                    // Any other path, such as the QR image, gets these four bytes as its body.
                    answer = new byte[] { 0x89, 0x50, 0x4E, 0x47 };
                }
                ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                // Closing sends the response; without it the client would wait for the rest.
                ctx.Response.Close();
            }
        }

        public void Dispose() { Listener.Close(); }
    }

    [Fact]
    public void SignedRequests_UnpaidOrderPollsUntilCancelled()
    {
        Kiosk.NewSale();
        GlobalParam.ApplicationPath = Kiosk.Dir;
        // The service sets this flag to true, so it must start false for the order to be created
        // and polled.
        GlobalParam.IsCancelPay = false;
        using (var dtp = new DtpService())
        {
            // DTPPayIP takes host:port with no scheme.
            GlobalParam.CurrentPayParam = new DTPPayParam() { PayWay = "DTP", DTPPayIP = dtp.Url.Replace("http://", ""), DTPPayUser = "u1", DTPPayKey = Key };
            string shown = null;
            var res = Kiosk.Pay(cb => PayOperation.DTP_Pay((c, img) => shown = img, Point.Empty, Size.Empty, cb));
            // 3 is the cancelled code (see Kiosk.Pay). 10.00 is NewSale's two notebooks.
            Assert.Equal(Tuple.Create(3, "取消付款"), res);
            Assert.Equal(new[] { "create 10.00 True", "query o1 True" }, dtp.Seen);
            Assert.EndsWith("o1.png", shown);
            Assert.True(File.Exists(shown));
        }
        // A cancelled payment adds no pay row.
        Assert.Empty(GlobalParam.ListPayInfo);

        // Bad settings are refused before anything is sent.
        GlobalParam.CurrentPayParam = new DTPPayParam() { PayWay = "DTP", DTPPayIP = "127.0.0.1:1", DTPPayUser = "u1" };
        Assert.False(PayOperation.CheckDTPPay((c, i) => { }, (DTPPayParam)GlobalParam.CurrentPayParam, GlobalParam.CurrentPayData, GlobalParam.CurrentFlowNoInfo));
        Assert.Equal(Tuple.Create(2, "支付参数异常"), Kiosk.Pay(cb => PayOperation.DTP_Pay((c, img) => { }, Point.Empty, Size.Empty, cb)));
    }
}
