// Stand-in base for the e-invoice services: an HttpListener on 127.0.0.1 that hands each POST to the service and
// writes its JSON answer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace EInvoiceServer
{
    public abstract class LocalServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        /// <summary>Bodies of the requests the service got, in order.</summary>
        public readonly List<JObject> Requests = new List<JObject>();

        protected LocalServer(int port)
        {
            if (port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Url { get; private set; }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                int status = 200;
                JObject answer;
                try
                {
                    string body;
                    using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    {
                        body = reader.ReadToEnd();
                    }
                    JObject request = JObject.Parse(body);
                    lock (Requests)
                    {
                        Requests.Add(request);
                    }
                    answer = Handle(ctx.Request.QueryString, body, request, ref status);
                }
                catch (Exception ex)
                {
                    status = 400;
                    answer = new JObject { ["error"] = "bad_request", ["error_description"] = ex.Message };
                }
                byte[] data = Encoding.UTF8.GetBytes(answer.ToString());
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json;charset=utf-8";
                ctx.Response.ContentLength64 = data.Length;
                ctx.Response.OutputStream.Write(data, 0, data.Length);
                ctx.Response.Close();
            }
        }

        protected abstract JObject Handle(System.Collections.Specialized.NameValueCollection query, string raw, JObject body, ref int status);

        public void Dispose()
        {
            listener.Close();
        }
    }
}
