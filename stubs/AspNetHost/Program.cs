// Stand-in for xsp4, whose Debian build (4.2) cannot start under Mono 6.8 (the Mono.Security TLS types it loads are
// gone): serves one ASP.NET application folder over HTTP through System.Web's hosting API. Same arguments as xsp4.
using System;
using System.IO;
using System.Threading;
using System.Web.Hosting;

namespace AspNetHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string address = "127.0.0.1", root = ".";
            int port = 8080;
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--address") address = args[++i];
                else if (args[i] == "--port") port = int.Parse(args[++i]);
                else if (args[i] == "--root") root = args[++i];
            }
            // With a closing separator, as ASP.NET's AppDomain.BaseDirectory has it (code appends file names to it).
            root = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // The application's domain loads Host from the folder's bin/, as the ASP.NET hosting API requires.
            string self = typeof(Program).Assembly.Location;
            string copy = Path.Combine(root, "bin", Path.GetFileName(self));
            if (!File.Exists(copy) || File.GetLastWriteTimeUtc(copy) != File.GetLastWriteTimeUtc(self))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(self, copy, true);
                File.SetLastWriteTimeUtc(copy, File.GetLastWriteTimeUtc(self));
            }
            string prefix = string.Format("http://{0}:{1}/", address, port);
            Host host = null;
            while (true)
            {
                try
                {
                    if (host == null)
                    {
                        // ASP.NET unloads the application's domain when bin/ or Web.config change: start it anew then.
                        host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", root);
                        host.Start(prefix);
                        Console.WriteLine("Listening on address: {0}\nRoot directory: {1}\nListening on port: {2}", address, root, port);
                    }
                    host.Ping();
                }
                catch (AppDomainUnloadedException)
                {
                    host = null;
                    continue;
                }
                Thread.Sleep(1000);
            }
        }
    }
}
