// Stand-in for the one-card card server (017 Payment01): runs the server on 127.0.0.1 with no card on its reader.
using System;

namespace OneCardServer
{
    internal static class Program
    {
        /// <summary>OneCardServer.exe [port] (default 9100); every charge is declined. Stops on Enter or when killed.</summary>
        private static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 9100;
            using (var server = new CardServer(port))
            {
                Console.WriteLine("one-card server stand-in on 127.0.0.1:" + server.Port + " (no card: charges are declined)");
                if (Console.IsInputRedirected)
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                Console.ReadLine();
            }
        }
    }
}
