// Stand-in for the vendor monitor service of 050_BLL: a local HttpListener on 127.0.0.1 that keeps the reports posted to api/reportdog and api/report.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace MonitorService
{
    internal static class Program
    {
        /// <summary>
        /// MonitorService.exe [port=8095]. POST api/reportdog (dongle/customer/product) and
        /// api/report (usage data) are kept and answered {"Code":0,"Message":"ok"};
        /// GET admin/reports lists them, one "path\tbody" line each. Stop with Ctrl+C.
        /// </summary>
        private static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8095;
            var reports = new List<string>();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Monitor stand-in listening on http://127.0.0.1:" + port + "/ (Ctrl+C to stop)");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                string path = ctx.Request.Url.AbsolutePath.Trim('/').ToLower();
                string answer;
                int status = 200;
                if (ctx.Request.HttpMethod == "POST" && (path == "api/reportdog" || path == "api/report"))
                {
                    string body;
                    using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                    reports.Add(path + "\t" + body.Replace("\r", " ").Replace("\n", " "));
                    answer = "{\"Code\":0,\"Message\":\"ok\"}";
                }
                else if (path == "admin/reports")
                {
                    answer = string.Join("\n", reports);
                }
                else
                {
                    status = 404;
                    answer = "{\"Code\":404,\"Message\":\"not found\"}";
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }
    }
}
