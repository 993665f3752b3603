using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace WebHost
{
    /// <summary>
    /// Serves a copy of a part's web folder on a free 127.0.0.1 port with stubs/AspNetHost (xsp4's stand-in), for the
    /// HTTP tests of the web parts; linked into each of their test projects.
    /// </summary>
    public sealed class WebFolderHost : IDisposable
    {
        public readonly string Root;
        public readonly string Url;
        private readonly Process host;

        /// <summary>The checkout folder holding the given part, found upwards from the test's folder.</summary>
        public static string Repo(string part)
        {
            string repo = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(repo, part)))
                repo = Path.GetDirectoryName(repo.TrimEnd(Path.DirectorySeparatorChar));
            return repo;
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Copies web (a folder under the checkout) to a new temp folder, lets prepare add to it, and serves it.</summary>
        public WebFolderHost(string repo, string web, string name, Action<string> prepare = null)
        {
            Root = Path.Combine(Path.GetTempPath(), name + "-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(repo, web), Root);
            prepare?.Invoke(Root);
            int port = FreePort();
            string exe = Path.Combine(repo, "stubs", "AspNetHost", "bin", "Debug", "AspNetHost.exe");
            var psi = new ProcessStartInfo("mono", $"\"{exe}\" --address 127.0.0.1 --port {port} --root \"{Root}\"")
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            host = Process.Start(psi);
            host.BeginOutputReadLine();
            host.BeginErrorReadLine();
            Url = $"http://127.0.0.1:{port}/";
        }

        public bool HasExited => host.HasExited;

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        public void Dispose()
        {
            try { host.Kill(); host.WaitForExit(5000); } catch (Exception) { }
            try { Directory.Delete(Root, true); } catch (Exception) { }
        }
    }
}
