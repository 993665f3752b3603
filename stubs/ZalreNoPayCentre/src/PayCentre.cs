// Stand-in for the vendor payment centre of 038_AliV2CR: a small HTTP server on a loopback address that parses each
// JSON request and answers as a centre whose buyers never pay. Orders are tracked by flow_no (the only trade key sent
// in clear; out_trade_no, amount and auth code travel RSA-encrypted in request_data, which only the vendor can read).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace ZalreNoPayCentre
{
    public class PayCentre : IDisposable
    {
        public class Received
        {
            public string Path;
            public JObject Body;
        }

        private class Order
        {
            public string Status = "WAIT_BUYER_PAY";
            public bool Refunded;
        }

        private readonly TcpListener listener;
        private readonly Dictionary<string, Order> orders = new Dictionary<string, Order>();
        private readonly HashSet<string> paidFlows = new HashSet<string>();
        private readonly List<Received> received = new List<Received>();
        private readonly object sync = new object();
        private Thread acceptThread;

        public PayCentre(string ip, int port)
        {
            listener = new TcpListener(IPAddress.Parse(ip), port);
        }

        public string BaseUrl { get; private set; }

        public void Start()
        {
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            IPEndPoint ep = (IPEndPoint)listener.LocalEndpoint;
            BaseUrl = "http://" + ep.Address + ":" + ep.Port;
            acceptThread = new Thread(AcceptLoop) { IsBackground = true };
            acceptThread.Start();
        }

        public void Dispose()
        {
            listener.Stop();
        }

        /// <summary>Requests seen so far, oldest first.</summary>
        public List<Received> Requests
        {
            get { lock (sync) { return new List<Received>(received); } }
        }

        /// <summary>Lets the buyer of this flow number pay. Only a test calls this; the program never does.</summary>
        public void MarkPaid(string flowNo)
        {
            lock (sync)
            {
                paidFlows.Add(flowNo);
                if (orders.ContainsKey(flowNo))
                {
                    orders[flowNo].Status = "TRADE_SUCCESS";
                }
            }
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    string target = null;
                    int length = 0;
                    string line;
                    while (!string.IsNullOrEmpty(line = ReadLine(stream)))
                    {
                        if (target == null)
                        {
                            string[] parts = line.Split(' ');
                            target = parts.Length > 1 ? parts[1] : "/";
                        }
                        else if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                        {
                            length = int.Parse(line.Substring(15).Trim());
                        }
                    }
                    byte[] body = new byte[length];
                    for (int read = 0; read < length;)
                    {
                        int n = stream.Read(body, read, length - read);
                        if (n <= 0) break;
                        read += n;
                    }
                    string path = target.StartsWith("http", StringComparison.OrdinalIgnoreCase) ? new Uri(target).AbsolutePath : target;
                    int status;
                    string reply = Handle(path, Encoding.UTF8.GetString(body), out status);
                    byte[] data = Encoding.UTF8.GetBytes(reply);
                    string head = "HTTP/1.1 " + status + (status == 200 ? " OK" : " Not Found") + "\r\nContent-Type: application/json; charset=utf-8\r\n"
                        + "Content-Length: " + data.Length + "\r\nConnection: close\r\n\r\n";
                    byte[] headBytes = Encoding.ASCII.GetBytes(head);
                    stream.Write(headBytes, 0, headBytes.Length);
                    stream.Write(data, 0, data.Length);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("ZalreNoPayCentre: " + ex.Message);
                }
            }
        }

        private static string ReadLine(Stream s)
        {
            StringBuilder sb = new StringBuilder();
            int b;
            while ((b = s.ReadByte()) >= 0 && b != '\n')
            {
                if (b != '\r') sb.Append((char)b);
            }
            return sb.ToString();
        }

        private string Handle(string path, string body, out int status)
        {
            status = 200;
            JObject req;
            try
            {
                req = JObject.Parse(body);
            }
            catch (Exception)
            {
                return Fail("请求不是JSON").ToString();
            }
            string action = path.TrimEnd('/');
            action = action.Substring(action.LastIndexOf('/') + 1).ToLowerInvariant();
            lock (sync)
            {
                received.Add(new Received { Path = path, Body = req });
            }
            if (action == "mchinfov2")
            {
                // The merchant register is the vendor's; this centre knows no merchant names.
                return (string)req["aes_data"] == null ? Fail("aes_data missing").ToString() : "{}";
            }
            if (string.IsNullOrEmpty((string)req["version"]) || string.IsNullOrEmpty((string)req["request_data"]))
            {
                return Fail("version/request_data missing").ToString();
            }
            string flow = (string)req["flow_no"] ?? "";
            string payWay = (string)req["pay_way"];
            lock (sync)
            {
                Order order;
                orders.TryGetValue(flow, out order);
                switch (action)
                {
                    case "tradeprecreate":
                    case "alipayv2precreate":
                    case "tradeqr":
                    case "tradewxgzh":
                        order = NewOrder(flow);
                        JObject created = Ok();
                        if (action == "tradewxgzh")
                            created["wft_pay_info"] = new JObject { ["flow_no"] = flow, ["pay_url"] = BaseUrl + "/pay/" + flow }.ToString(Newtonsoft.Json.Formatting.None);
                        else
                            created["qr_code"] = BaseUrl + "/qr/" + Uri.EscapeDataString(flow);
                        created["pay_way"] = payWay;
                        return created.ToString();
                    case "tradepay":
                        order = NewOrder(flow);
                        if (order.Status != "TRADE_SUCCESS")
                        {
                            JObject failed = Fail("交易失败：买家未付款");
                            failed["pay_way"] = payWay;
                            return failed.ToString();
                        }
                        JObject paid = Ok();
                        paid["trade_no"] = "T" + flow;
                        paid["trade_time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        paid["pay_way"] = payWay;
                        return paid.ToString();
                    case "tradequery":
                        if (order == null) return Fail("TRADE_NOT_EXIST").ToString();
                        JObject query = Ok();
                        query["trade_status"] = order.Status;
                        query["pay_way"] = payWay;
                        if (order.Status == "TRADE_SUCCESS") query["trade_no"] = "T" + flow;
                        return query.ToString();
                    case "tradecancel":
                    case "tradeclose":
                        if (order == null) return Fail("TRADE_NOT_EXIST").ToString();
                        if (order.Status == "TRADE_SUCCESS") return Fail("TRADE_HAS_SUCCESS").ToString();
                        order.Status = action == "tradecancel" ? "REVOKED" : "TRADE_CLOSED";
                        return Ok().ToString();
                    case "traderefund":
                        if (order == null || order.Status != "TRADE_SUCCESS") return Fail("订单未支付，不能退款").ToString();
                        order.Refunded = true;
                        JObject refund = Ok();
                        refund["out_request_no"] = (string)req["out_request_no"];
                        refund["trade_no"] = "T" + flow;
                        return refund.ToString();
                    case "traderefundquery":
                        if (order == null || !order.Refunded) return Fail("REFUND_NOT_EXIST").ToString();
                        JObject rq = Ok();
                        rq["refund_status"] = "SUCCESS";
                        rq["trade_no"] = "T" + flow;
                        return rq.ToString();
                    case "wxadddevconfig":
                        JObject cfg = Ok();
                        cfg["msg"] = "配置已记录";
                        return cfg.ToString();
                }
            }
            status = 404;
            return Fail("unknown action " + action).ToString();
        }

        private Order NewOrder(string flow)
        {
            Order order;
            if (!orders.TryGetValue(flow, out order))
            {
                order = new Order();
                orders[flow] = order;
            }
            if (paidFlows.Contains(flow) && order.Status == "WAIT_BUYER_PAY")
            {
                order.Status = "TRADE_SUCCESS";
            }
            return order;
        }

        private static JObject Ok()
        {
            return new JObject { ["code"] = "SUCCESS", ["msg"] = "OK" };
        }

        private static JObject Fail(string msg)
        {
            return new JObject { ["code"] = "FAIL", ["msg"] = msg };
        }
    }
}
