// Stand-in for the vendor's licence/whitelist verification server (CheckVA's /Va/CheckBank, /AutoPos/CheckAutoPos,
// /Check/CheckAutoPos): listens on 127.0.0.1 (CheckVA reaches it as its HTTP proxy), records each request and always
// refuses it with 403, the way a server that cannot accept the licence answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CheckVaServer
{
    public class LicenceServer : IDisposable
    {
        public class Received
        {
            public string RequestLine;
            public string Body;
        }

        private readonly TcpListener listener;
        public readonly List<Received> Requests = new List<Received>();

        public LicenceServer(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port { get; private set; }

        public string ProxyUrl { get { return "http://127.0.0.1:" + Port + "/"; } }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    try { Answer(stream); } catch (IOException) { }
                }
            }
        }

        private void Answer(NetworkStream stream)
        {
            string requestLine = ReadLine(stream);
            int length = 0;
            for (string line = ReadLine(stream); line.Length > 0; line = ReadLine(stream))
            {
                if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                {
                    length = int.Parse(line.Substring(15).Trim());
                }
            }
            byte[] body = new byte[length];
            for (int read = 0; read < length; )
            {
                int n = stream.Read(body, read, length - read);
                if (n <= 0) break;
                read += n;
            }
            lock (Requests)
            {
                Requests.Add(new Received { RequestLine = requestLine, Body = Encoding.UTF8.GetString(body) });
            }
            byte[] refusal = Encoding.UTF8.GetBytes("<xml><code>1</code><msg>licence refused</msg></xml>");
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 403 Forbidden\r\nContent-Type: application/xml;charset=utf-8\r\nContent-Length: "
                + refusal.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(refusal, 0, refusal.Length);
        }

        private static string ReadLine(Stream stream)
        {
            StringBuilder sb = new StringBuilder();
            for (int b = stream.ReadByte(); b >= 0 && b != '\n'; b = stream.ReadByte())
            {
                if (b != '\r') sb.Append((char)b);
            }
            return sb.ToString();
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }

    public static class Program
    {
        /// <summary>Runs the stand-in on 127.0.0.1 (port from the first argument, default 8167) until Enter.</summary>
        public static void Main(string[] args)
        {
            using (LicenceServer server = new LicenceServer(args.Length > 0 ? int.Parse(args[0]) : 8167))
            {
                Console.WriteLine("licence server stand-in (always refuses) at " + server.ProxyUrl);
                Console.ReadLine();
            }
        }
    }
}
