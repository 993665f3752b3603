// Stand-in for xsp4's worker request: one HttpListener request/response seen by ASP.NET as an HttpWorkerRequest.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.Hosting;

namespace AspNetHost
{
    public class ListenerWorkerRequest : SimpleWorkerRequest
    {
        private readonly HttpListenerContext context;

        public ListenerWorkerRequest(HttpListenerContext context)
            : base(Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/'), context.Request.Url.Query.TrimStart('?'), TextWriter.Null)
        {
            this.context = context;
        }

        private HttpListenerRequest Req { get { return context.Request; } }
        private HttpListenerResponse Resp { get { return context.Response; } }

        public override string GetHttpVerbName() { return Req.HttpMethod; }
        public override string GetHttpVersion() { return "HTTP/" + Req.ProtocolVersion; }
        public override string GetRawUrl() { return Req.RawUrl; }
        public override string GetUriPath() { return Uri.UnescapeDataString(Req.Url.AbsolutePath); }
        public override string GetQueryString() { return Req.Url.Query.TrimStart('?'); }

        // As xsp4 does, the file part of the path ends with the first segment holding a dot and the rest is path info
        // (/procode/Rtm/PosService.asmx/Op: file /procode/Rtm/PosService.asmx, path info /Op); SimpleWorkerRequest
        // cuts it after the first segment, which misses .asmx files in subfolders.
        public override string GetFilePath() { return SplitPath()[0]; }
        public override string GetPathInfo() { return SplitPath()[1]; }
        public override string GetFilePathTranslated()
        {
            return Path.Combine(GetAppPathTranslated(), GetFilePath().TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }

        private string[] SplitPath()
        {
            string path = GetUriPath();
            int dot = path.IndexOf('.');
            int slash = dot < 0 ? -1 : path.IndexOf('/', dot);
            return slash < 0 ? new[] { path, "" } : new[] { path.Substring(0, slash), path.Substring(slash) };
        }
        public override string GetRemoteAddress() { return Req.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return Req.RemoteEndPoint.Port; }
        public override string GetLocalAddress() { return Req.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return Req.LocalEndPoint.Port; }
        public override string GetServerName() { return Req.Url.Host; }

        public override string GetKnownRequestHeader(int index)
        {
            return Req.Headers[GetKnownRequestHeaderName(index)];
        }

        public override string GetUnknownRequestHeader(string name)
        {
            return Req.Headers[name];
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            var list = new List<string[]>();
            foreach (string name in Req.Headers.AllKeys)
            {
                if (GetKnownRequestHeaderIndex(name) < 0)
                    list.Add(new[] { name, Req.Headers[name] });
            }
            return list.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return null; }
        public override bool IsEntireEntityBodyIsPreloaded() { return false; }
        public override int GetTotalEntityBodyLength() { return (int)Math.Max(0, Req.ContentLength64); }

        public override int ReadEntityBody(byte[] buffer, int size)
        {
            return ReadEntityBody(buffer, 0, size);
        }

        public override int ReadEntityBody(byte[] buffer, int offset, int size)
        {
            return Req.HasEntityBody ? Req.InputStream.Read(buffer, offset, size) : 0;
        }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            Resp.StatusCode = statusCode;
            Resp.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (string.Equals(name, "Content-Length", StringComparison.OrdinalIgnoreCase))
                Resp.ContentLength64 = long.Parse(value);
            else if (string.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase))
                Resp.ContentType = value;
            else if (!string.Equals(name, "Transfer-Encoding", StringComparison.OrdinalIgnoreCase)
                && !string.Equals(name, "Connection", StringComparison.OrdinalIgnoreCase)
                && !string.Equals(name, "Keep-Alive", StringComparison.OrdinalIgnoreCase))
                Resp.AppendHeader(name, value);
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            Resp.OutputStream.Write(data, 0, length);
        }

        public override void SendResponseFromMemory(IntPtr data, int length)
        {
            var bytes = new byte[length];
            Marshal.Copy(data, bytes, 0, length);
            SendResponseFromMemory(bytes, length);
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var fs = File.OpenRead(filename))
            {
                fs.Seek(offset, SeekOrigin.Begin);
                var buffer = new byte[64 * 1024];
                long left = length < 0 ? fs.Length - offset : length;
                int n;
                while (left > 0 && (n = fs.Read(buffer, 0, (int)Math.Min(buffer.Length, left))) > 0)
                {
                    Resp.OutputStream.Write(buffer, 0, n);
                    left -= n;
                }
            }
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            throw new NotSupportedException();
        }

        public override void FlushResponse(bool finalFlush)
        {
            Resp.OutputStream.Flush();
        }

        public override void EndOfRequest()
        {
            Resp.Close();
        }
    }
}
