// Stand-in for the vendor's cloud member API: a local HTTP server that opens the AES-128-CBC request envelope with the merchant's key and answers from the members and orders it holds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudMemberApi
{
    /// <summary>
    /// One request as the server opened it.
    /// </summary>
    public class CloudRequest
    {
        public string Path;
        public long MerchantId;
        public JObject PrivateInfo;
    }

    /// <summary>
    /// The cloud member API stand-in. Members' balances are in fen. Finance orders and consume
    /// orders are billing: an order counts as paid only after MarkPaid (a test's own call).
    /// </summary>
    public class CloudMemberServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly long _merchantId;
        private readonly string _key;
        private readonly string _offset;
        private readonly HashSet<string> _paidOrders = new HashSet<string>();

        public CloudMemberServer(string prefix, long merchantId, string key, string offset)
        {
            _merchantId = merchantId;
            _key = key;
            _offset = offset;
            _listener.Prefixes.Add(prefix);
        }

        /// <summary>card number -> stored balance in fen</summary>
        public Dictionary<string, long> Members { get; } = new Dictionary<string, long>();

        /// <summary>request path -> what the path does: "member", "financeOrder", "consumeOrder"</summary>
        public Dictionary<string, string> Routes { get; } = new Dictionary<string, string>();

        public List<CloudRequest> Requests { get; } = new List<CloudRequest>();

        public void MarkPaid(string orderNo)
        {
            lock (_paidOrders) { _paidOrders.Add(orderNo); }
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        private void Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); }
                catch (Exception) { return; }
                string answer;
                try { answer = Answer(ctx.Request); }
                catch (Exception ex) { answer = Reply(1005, "请求无法解析:" + ex.Message, null); }
                byte[] body = Encoding.UTF8.GetBytes(answer);
                ctx.Response.ContentType = "application/json;charset=UTF-8";
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        private static string Reply(int code, string message, object data)
        {
            return JsonConvert.SerializeObject(new { returnCode = code, message = message, dataInfo = data });
        }

        private string Answer(HttpListenerRequest request)
        {
            string json;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8)) { json = reader.ReadToEnd(); }
            JObject envelope = JObject.Parse(json);
            long merchantId = envelope.Value<long>("merchantId");
            if (merchantId != _merchantId)
            {
                return Reply(1003, "商户不存在", null);
            }
            JObject info = JObject.Parse(Decrypt(envelope.Value<string>("data")));
            lock (Requests) { Requests.Add(new CloudRequest { Path = request.Url.AbsolutePath, MerchantId = merchantId, PrivateInfo = info }); }
            JObject param = info["paramData"] as JObject ?? new JObject();
            string route;
            Routes.TryGetValue(request.Url.AbsolutePath, out route);
            switch (route)
            {
                case "member":
                    {
                        string cardNo = param.Value<string>("cardNo");
                        long balance;
                        if (cardNo == null || !Members.TryGetValue(cardNo, out balance))
                        {
                            return Reply(1002, "会员不存在", null);
                        }
                        return Reply(1000, "成功", new { cardNo = cardNo, rechargeBalance = (balance / 100m).ToString("0.00") });
                    }
                case "financeOrder":
                    {
                        string orderNo = param.Value<string>("orderNo");
                        lock (_paidOrders)
                        {
                            if (orderNo == null || !_paidOrders.Contains(orderNo))
                            {
                                return Reply(1001, "订单未支付", null);
                            }
                        }
                        return Reply(1000, "成功", new { orderNo = orderNo });
                    }
                case "consumeOrder":
                    {
                        string orderNo = param.Value<string>("operateOrderNo");
                        lock (_paidOrders)
                        {
                            if (orderNo == null || !_paidOrders.Contains(orderNo))
                            {
                                return Reply(1001, "订单未支付", null);
                            }
                        }
                        return Reply(1000, "成功", new { });
                    }
                default:
                    return Reply(1004, "接口不存在", null);
            }
        }

        private string Decrypt(string base64)
        {
            using (RijndaelManaged aes = new RijndaelManaged { Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7, KeySize = 128, BlockSize = 128 })
            {
                aes.Key = Encoding.UTF8.GetBytes(_key);
                aes.IV = Encoding.UTF8.GetBytes(_offset);
                byte[] data = Convert.FromBase64String(base64);
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        public void Dispose()
        {
            if (_listener.IsListening) _listener.Stop();
            _listener.Close();
        }

        /// <summary>
        /// CloudMemberApi.exe prefix merchantId key offset [path=route ...]: serves until Enter.
        /// </summary>
        public static void Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("CloudMemberApi.exe http://127.0.0.1:8091/ merchantId key16 offset16 [/path=member|financeOrder|consumeOrder ...]");
                return;
            }
            using (CloudMemberServer server = new CloudMemberServer(args[0], long.Parse(args[1]), args[2], args[3]))
            {
                for (int i = 4; i < args.Length; i++)
                {
                    string[] kv = args[i].Split('=');
                    server.Routes[kv[0]] = kv[1];
                }
                server.Start();
                Console.WriteLine("listening on " + args[0]);
                Console.ReadLine();
            }
        }
    }
}
