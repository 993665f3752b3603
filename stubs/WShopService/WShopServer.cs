// Stand-in for the W-Shop cloud HTTP service: a local HttpListener on 127.0.0.1 that keeps in memory what it was sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WShopService
{
    /// <summary>
    /// Shop-facing calls: api/express/list, api/delivery/staff/list, api/order/deliver,
    /// api/v3/award/update, api/v3/wxmessage/send (V3 signed). Back-office calls that fill it:
    /// admin/shop {shopid,key,offset}, admin/express {shopid,Id,expressname},
    /// admin/staff {shopid,id,staff_name,staff_tel,branchNos}.
    /// </summary>
    public class WShopServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();

        public readonly Dictionary<string, string[]> Shops = new Dictionary<string, string[]>();
        public readonly List<JObject> Express = new List<JObject>();
        public readonly List<JObject> Staff = new List<JObject>();
        public readonly Dictionary<string, JObject> Orders = new Dictionary<string, JObject>();
        public readonly Dictionary<string, JObject> Awards = new Dictionary<string, JObject>();
        public readonly List<JObject> Messages = new List<JObject>();

        public string Url { get; private set; }

        public WShopServer Start(int port)
        {
            Url = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
            return this;
        }

        private void Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); }
                catch { return; }
                string answer;
                try
                {
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    lock (_lock)
                    {
                        answer = Handle(ctx.Request.Url.AbsolutePath.Trim('/'), body, ctx.Request.Headers["shopid"], ctx.Request.Headers["timestamp"], ctx.Request.Headers["sign"]).ToString(Formatting.None);
                    }
                }
                catch (Exception ex)
                {
                    ctx.Response.StatusCode = 500;
                    answer = Answer(false, ex.Message).ToString(Formatting.None);
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                ctx.Response.ContentType = "application/json;charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        private JObject Handle(string path, string body, string shopid, string timestamp, string sign)
        {
            JObject req = JObject.Parse(string.IsNullOrEmpty(body) ? "{}" : body);
            switch (path)
            {
                case "admin/shop":
                    Shops[(string)req["shopid"]] = new[] { (string)req["key"], (string)req["offset"] };
                    return Answer(true, "");
                case "admin/express":
                    Express.Add(req);
                    return Answer(true, "");
                case "admin/staff":
                    Staff.Add(req);
                    return Answer(true, "");
                case "api/express/list":
                case "api/delivery/staff/list":
                    {
                        string id = (string)req["shopid"];
                        if (string.IsNullOrEmpty(id)) return Answer(false, "shopid不能为空");
                        var list = path == "api/express/list" ? Express : Staff;
                        var data = new JArray(list.Where(x => (string)x["shopid"] == id).Select(x => { var c = (JObject)x.DeepClone(); c.Remove("shopid"); return c; }));
                        return Answer(true, "", data);
                    }
                case "api/order/deliver":
                    return Deliver(req);
                case "api/v3/award/update":
                case "api/v3/wxmessage/send":
                    {
                        if (!CheckSign(shopid, timestamp, sign, body)) return Answer(false, "签名错误");
                        return path == "api/v3/award/update" ? UpdateAward(req) : SendMessage(shopid, req);
                    }
            }
            return Answer(false, "接口不存在：" + path);
        }

        private JObject Deliver(JObject req)
        {
            string orderno = (string)req["orderno"];
            string shopid = (string)req["shopid"];
            if (string.IsNullOrEmpty(orderno)) return Answer(false, "订单号不能为空");
            if (Orders.ContainsKey(orderno)) return Answer(true, "订单已发货！");
            int type = (int?)req["delivery_type"] ?? 0;
            if (type == 1 && !Express.Any(x => (string)x["shopid"] == shopid && (long?)x["Id"] == (long?)req["express_company"]))
                return Answer(false, "快递公司不存在");
            if (type == 2 && !Staff.Any(x => (string)x["shopid"] == shopid && (long?)x["id"] == (long?)req["delivery_man"]))
                return Answer(false, "配送员不存在");
            if (type != 1 && type != 2) return Answer(false, "配送方式错误");
            Orders[orderno] = req;
            return Answer(true, "发货成功");
        }

        private JObject UpdateAward(JObject req)
        {
            var awards = req["awards"] as JArray;
            if (awards == null || awards.Count == 0) return Answer(false, "没有抽奖数据");
            var done = new List<string>();
            foreach (JObject a in awards)
            {
                string no = (string)a["orderNo"];
                if (Awards.ContainsKey(no)) done.Add(no);
                else Awards[no] = a;
            }
            return Answer(true, done.Count > 0 ? "单号" + string.Join(",", done) + "抽奖已上传" : "", new JArray(done));
        }

        private JObject SendMessage(string shopid, JObject req)
        {
            if (string.IsNullOrEmpty((string)req["openid"])) return Answer(false, "openid不能为空");
            req["shopid"] = shopid;
            Messages.Add(req);
            return Answer(true, "发送成功");
        }

        private bool CheckSign(string shopid, string timestamp, string sign, string body)
        {
            string[] secret;
            if (string.IsNullOrEmpty(shopid) || string.IsNullOrEmpty(timestamp) || string.IsNullOrEmpty(sign) || !Shops.TryGetValue(shopid, out secret))
                return false;
            try
            {
                using (MD5 m = MD5.Create())
                using (Aes aes = Aes.Create())
                {
                    string md5 = BitConverter.ToString(m.ComputeHash(Encoding.UTF8.GetBytes(body))).Replace("-", "").ToLower();
                    aes.Key = Encoding.UTF8.GetBytes(secret[0]);
                    aes.IV = Encoding.UTF8.GetBytes(secret[1]);
                    byte[] cipher = Convert.FromBase64String(sign);
                    using (ICryptoTransform dec = aes.CreateDecryptor())
                    {
                        return Encoding.UTF8.GetString(dec.TransformFinalBlock(cipher, 0, cipher.Length)) == shopid + timestamp + md5;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static JObject Answer(bool success, string message, JToken data = null)
        {
            return new JObject { ["success"] = success, ["message"] = message, ["data"] = data };
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
