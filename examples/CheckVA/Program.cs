// Does the host's part for the CheckVA library: runs the bank and whitelist checks through their proxy argument,
// which points at the licence server stand-in on 127.0.0.1 (it always refuses).
using System;
using CheckVaServer;

namespace CheckVAExample
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            using (LicenceServer server = new LicenceServer(0))
            {
                string proxy = args.Length > 0 ? args[0] : server.ProxyUrl;
                Console.WriteLine("CheckBank:  " + new CheckVA.Bank().CheckBank("SN0001", "store 1", "POS", proxy));
                Console.WriteLine("CheckWhite: " + new CheckVA.OtherAutoPos().CheckWhite("SN0001", proxy));
                Console.WriteLine("requests the licence server got: " + server.Requests.Count);
                foreach (LicenceServer.Received r in server.Requests)
                {
                    Console.WriteLine("  " + r.RequestLine);
                }
            }
            return 0;
        }
    }
}
