// Starts the payment-centre stand-in: ZalreNoPayCentre.exe [ip, default 127.0.0.2] [port, default 18111].
using System;
using System.Threading;

namespace ZalreNoPayCentre
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string ip = args.Length > 0 ? args[0] : "127.0.0.2";
            int port = args.Length > 1 ? int.Parse(args[1]) : 18111;
            using (PayCentre centre = new PayCentre(ip, port))
            {
                centre.Start();
                Console.WriteLine("payment centre stand-in at " + centre.BaseUrl + "/zalreno/ (Enter stops)");
                if (Console.ReadLine() == null)
                {
                    Thread.Sleep(Timeout.Infinite);
                }
            }
        }
    }
}
