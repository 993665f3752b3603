// Stand-in for the SMS gateways of 050_BLL: starts SmsGatewayServer on 127.0.0.1.
using System;
using System.Threading;

namespace SmsGateway
{
    internal static class Program
    {
        /// <summary>SmsGateway.exe [port=8096] [user password]...; stop with Ctrl+C.</summary>
        private static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8096;
            using (var server = new SmsGatewayServer().Start(port))
            {
                for (int i = 1; i + 1 < args.Length; i += 2) server.AddAccount(args[i], args[i + 1]);
                Console.WriteLine("SMS gateway stand-in listening on " + server.Url + " (Ctrl+C to stop)");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
