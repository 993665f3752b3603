// Stand-in for the W-Shop cloud HTTP service: starts WShopServer on 127.0.0.1.
using System;
using System.Threading;

namespace WShopService
{
    internal static class Program
    {
        /// <summary>WShopService.exe [port=8090]; fill it through the admin/* calls; stop with Ctrl+C.</summary>
        private static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            using (var server = new WShopServer().Start(port))
            {
                Console.WriteLine("W-Shop stand-in listening on " + server.Url + " (Ctrl+C to stop)");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
