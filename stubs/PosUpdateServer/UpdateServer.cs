// Stand-in for the PosApi's POS update actions (/api/Pos/<action>): answers from a folder, as Web API would (JSON bodies).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PosUpdateServer
{
    /// <summary>
    /// Folder layout: version.txt (the server's POS version), system.txt (systemId=value lines), pos/ (the POS files
    /// the update brings), temp/ (files every POS gets through GetPosTempFileLists). The zips are built in a temporary folder.
    /// </summary>
    public class UpdateServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string root;
        private readonly string zips = Path.Combine(Path.GetTempPath(), "PosUpdateServer_" + Guid.NewGuid().ToString("N"));

        /// <summary>Each request's path and query, method, posId and timetick headers and body, in arrival order.</summary>
        public List<string[]> Requests { get; } = new List<string[]>();

        public UpdateServer(string prefix, string folder)
        {
            root = folder;
            listener.Prefixes.Add(prefix.TrimEnd('/') + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                lock (Requests)
                    Requests.Add(new[] { ctx.Request.Url.PathAndQuery, ctx.Request.HttpMethod, ctx.Request.Headers["posId"], ctx.Request.Headers["timetick"], body });
                int status = 200;
                object result;
                try { result = Answer(ctx.Request.Url.AbsolutePath.TrimEnd('/'), ctx.Request.QueryString, body); }
                catch (Exception ex) { status = 500; result = ex.Message; }
                if (result == null) status = 404;
                byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(result));
                try
                {
                    ctx.Response.StatusCode = status;
                    ctx.Response.ContentType = "application/json; charset=utf-8";
                    ctx.Response.ContentLength64 = data.Length;
                    ctx.Response.OutputStream.Write(data, 0, data.Length);
                    ctx.Response.Close();
                }
                catch (ObjectDisposedException) { } // Mono's listener has already answered it (411 for a POST without a body)
                catch (IOException) { } // the client has gone (a chunked POST without a body it gave up on)
            }
        }

        private object Answer(string path, System.Collections.Specialized.NameValueCollection q, string body)
        {
            switch (path.Substring(path.LastIndexOf('/') + 1))
            {
                case "GetPosVersionByFramework":
                    return Read("version.txt", "").Trim();
                case "GetPosUpgradeSet":
                    return SystemValue("pos_upgrade_allow", "1") == "1";
                case "GetDBSystemValue":
                    return SystemValue(q["systemId"], q["strSystemValue"]);
                case "GetPosFileLists":
                    var client = JArray.Parse(string.IsNullOrEmpty(body) ? "[]" : body)
                        .ToDictionary(f => (string)f["Name"], f => (string)f["LastVer"], StringComparer.OrdinalIgnoreCase);
                    var differ = Files("pos").Where(f => !client.TryGetValue(f.Key, out string md5) || md5 != Md5(f.Value)).ToList();
                    string name = "pos_" + DateTime.Now.Ticks + ".zip";
                    Zip(name, differ);
                    return name;
                case "DowloadPosUpdate":
                    string zip = Path.Combine(zips, Path.GetFileName(q["file_name"] ?? ""));
                    return File.Exists(zip) ? Convert.ToBase64String(File.ReadAllBytes(zip)) : "";
                case "GetPosTempFileLists":
                    var temp = Files("temp").ToList();
                    string tempZip = "temp_" + q["pos_id"] + ".zip";
                    Zip(tempZip, temp);
                    return new
                    {
                        success = true,
                        message = Convert.ToBase64String(File.ReadAllBytes(Path.Combine(zips, tempZip))),
                        ErrorCode = "",
                        Result = temp.Select(f => new { Name = f.Key, ServerName = f.Key, LastVer = Md5(f.Value), Size = (int)new FileInfo(f.Value).Length }),
                        Count = temp.Count
                    };
            }
            return null;
        }

        private string Read(string file, string def)
        {
            string p = Path.Combine(root, file);
            return File.Exists(p) ? File.ReadAllText(p) : def;
        }

        private string SystemValue(string id, string def)
        {
            foreach (string line in Read("system.txt", "").Split('\n'))
            {
                int i = line.IndexOf('=');
                if (i > 0 && line.Substring(0, i).Trim() == id) return line.Substring(i + 1).Trim();
            }
            return def;
        }

        /// <summary>Files of a sub-folder, keyed by their path relative to it.</summary>
        private IEnumerable<KeyValuePair<string, string>> Files(string sub)
        {
            string dir = Path.Combine(root, sub);
            if (!Directory.Exists(dir)) return new KeyValuePair<string, string>[0];
            return Directory.GetFiles(dir, "*", SearchOption.AllDirectories)
                .Select(f => new KeyValuePair<string, string>(f.Substring(dir.Length + 1).Replace('\\', '/'), f));
        }

        private static string Md5(string file)
        {
            using (var md5 = MD5.Create())
            using (var fs = File.OpenRead(file))
                return BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "").ToLowerInvariant();
        }

        private void Zip(string name, IEnumerable<KeyValuePair<string, string>> files)
        {
            Directory.CreateDirectory(zips);
            string path = Path.Combine(zips, name);
            File.Delete(path); // a POS asking again gets its temp zip built anew
            var folders = new HashSet<string>();
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
                foreach (var f in files)
                {
                    // a folder entry before its files, as common zip tools write them
                    string folder = f.Key.Contains("/") ? f.Key.Substring(0, f.Key.LastIndexOf('/') + 1) : null;
                    if (folder != null && folders.Add(folder)) zip.CreateEntry(folder);
                    zip.CreateEntryFromFile(f.Value, f.Key);
                }
        }

        public void Dispose()
        {
            listener.Close();
            try { Directory.Delete(zips, true); } catch { }
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8860/";
            string folder = Path.GetFullPath(args.Length > 1 ? args[1] : "update");
            using (new UpdateServer(prefix, folder))
            {
                // no read of the terminal: a job started with & in an interactive shell would be stopped by it
                Console.WriteLine("POS update stand-in on " + prefix + " serving " + folder + "; Ctrl+C or kill ends it.");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
