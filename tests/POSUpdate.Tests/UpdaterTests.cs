using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using PosUpdateServer;
using POSUpdate;
using Xunit;

namespace POSUpdate.Tests
{
    /// <summary>
    /// xUnit builds a new instance per test, so each test gets its own folder and server.
    /// </summary>
    public class UpdaterTests : IDisposable
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        readonly string dir = Path.Combine(Path.GetTempPath(), "posupdate_" + Guid.NewGuid().ToString("N"));
        readonly string url;
        readonly UpdateServer server;

        static UpdaterTests()
        {
            // The run's seed of Mono's registry (the .NET 4 key CheckFor4DotVersion reads), set before any registry use.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Bin, "registry"));
        }

        public UpdaterTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "srv", "pos"));
            // Binding port 0 yields a free port, which is released for the update server to take.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            server = new UpdateServer(url, Path.Combine(dir, "srv"));
            UseServer();
        }

        // FrmMain's service, as its constructor makes it from Application.xml (ServerUrl, PosId), aimed at the stand-in.
        void UseServer() => typeof(FrmMain).GetField("service", Any).SetValue(null, new ApiService(url, "001", s => { }));

        public void Dispose()
        {
            server.Dispose();
            try { Directory.Delete(dir, true); } catch { }
        }

        static object Call(object target, string name, params object[] args)
        {
            // Unwraps the reflection wrapper so tests see the method's own exception.
            try { return typeof(FrmMain).GetMethod(name, Any).Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// Skips the constructor, so no form is built and Application.xml is not read.
        /// </summary>
        static FrmMain Bare() => (FrmMain)FormatterServices.GetUninitializedObject(typeof(FrmMain));

        [Theory]
        [InlineData("20250101", "20240101", true)]
        [InlineData("20240101", "20240101", false)]
        [InlineData("20230101", "20240101", false)]
        [InlineData("V4 20250101", "V420240101", true)]
        [InlineData("abc", "20240101", false)]
        [InlineData(null, "20240101", false)]
        public void CheckVersion_UpdatesOnlyForANewerNumericServerVersion(string server, string local, bool update)
        {
            // Only a server version newer than the local one updates. Equal, older, non-numeric
            // and null do not, and the V4 pair counts as newer.
            Assert.Equal(update, Call(Bare(), "CheckVersion", server, local));
        }

        [Fact]
        public void LocalFileList_HoldsTheMd5OfEachFileBesideTheUpdater_ButTheTakeAwayDb()
        {
            // The MD5 of "abc" is 900150983cd24fb0d6963f7d28e17f72.
            File.WriteAllText(Path.Combine(Bin, "md5probe.txt"), "abc");
            // take_sale.db must be left out of the list even though it sits beside the updater.
            File.WriteAllText(Path.Combine(Bin, "take_sale.db"), "x");
            try
            {
                var files = (List<UpdateFile>)Call(Bare(), "GetUpdateFiles");
                Assert.Equal("900150983cd24fb0d6963f7d28e17f72", files.Single(f => f.Name == "md5probe.txt").LastVer);
                Assert.DoesNotContain(files, f => f.Name == "take_sale.db");
                Assert.Contains(files, f => f.Name == "POSUpdate.exe");
            }
            finally
            {
                File.Delete(Path.Combine(Bin, "md5probe.txt"));
                File.Delete(Path.Combine(Bin, "take_sale.db"));
            }
        }

        [Fact]
        public void ServerQueries_PostToPosRoutes_WithPosIdAndTimetickHeaders()
        {
            // The server answers with the contents of version.txt and system.txt.
            File.WriteAllText(Path.Combine(dir, "srv", "version.txt"), "20250101");
            File.WriteAllText(Path.Combine(dir, "srv", "system.txt"), "pos_constraint_up=1\n");

            Assert.Equal("20250101", Call(null, "GetServerVersion", url, "POS.net.exe"));
            Assert.Equal(true, Call(null, "GetPosUpgradeSet", url, "00"));
            Assert.Equal("1", Call(null, "GetDBSystemValue", url, "pos_constraint_up", "0"));
            // A key absent from system.txt answers the default "0".
            Assert.Equal("0", Call(null, "GetDBSystemValue", url, "other_value", "0"));

            // Each request records its path with query, method, PosId header, timetick header and
            // body.
            var first = server.Requests[0];
            // isFramework4 comes from the seeded .NET 4 registry key.
            Assert.Equal("/api/Pos/GetPosVersionByFramework?fileName=POS.net.exe&isFramework4=True&pid=001", first[0]);
            Assert.Equal("POST", first[1]);
            Assert.Equal("001", first[2]);
            // timetick is DateTime.Now.Ticks at the moment of sending.
            Assert.InRange(long.Parse(first[3]), DateTime.Now.AddMinutes(-1).Ticks, DateTime.Now.Ticks);
            Assert.Equal("/api/Pos/GetPosUpgradeSet?branch_no=00&pid=001", server.Requests[1][0]);
            Assert.Equal("/api/Pos/GetDBSystemValue?systemId=pos_constraint_up&strSystemValue=0&pid=001", server.Requests[2][0]);
        }

        [Fact]
        public void FailedCall_IsReportedWithItsAction()
        {
            // For an unknown action, the exception message names the action.
            var ex = Assert.Throws<Exception>(() => new ApiService(url, "001", s => { }).Create("NoSuchAction").Result<string>());
            Assert.Contains("NoSuchAction", ex.Message);
        }

        [Fact]
        public void AnEmptyServerVersion_StartsThePos()
        {
            string pos = Path.Combine(dir, "pos");
            Directory.CreateDirectory(pos);
            File.Copy(Path.Combine(Bin, "POS.net.exe"), Path.Combine(pos, "POS.net.exe"));
            File.Copy(Path.Combine(Bin, "Application.xml"), Path.Combine(pos, "Application.xml"));
            // An empty server version means no update, and the POS is started.
            File.WriteAllText(Path.Combine(dir, "srv", "version.txt"), "");

            var form = new FrmMain("", "");
            // The constructor sets the static service from Application.xml, so it must be aimed at
            // the server again.
            UseServer();
            typeof(FrmMain).GetField("_startParth", Any).SetValue(form, pos);
            Call(form, "FrmMain_Load", null, EventArgs.Empty);
            // Waits up to 10 s for POS.net.started to appear in the POS folder.
            for (int i = 0; i < 100 && !File.Exists(Path.Combine(pos, "POS.net.started")); i++) Thread.Sleep(100);
            Assert.True(File.Exists(Path.Combine(pos, "POS.net.started")));
        }

        [Fact]
        public void ForcedUpdate_DownloadsTheDifferingFiles_UnpacksThemIntoThePosFolder_AndRestartsThePos()
        {
            string pos = Path.Combine(dir, "pos");
            Directory.CreateDirectory(pos);
            File.Copy(Path.Combine(Bin, "POS.net.exe"), Path.Combine(pos, "POS.net.exe"));
            // The server holds a file that differs from the local one, a new file in a subfolder,
            // a file identical to the local copy and a temp file.
            File.WriteAllText(Path.Combine(dir, "srv", "pos", "POSUpdate.exe"), "changed");
            Directory.CreateDirectory(Path.Combine(dir, "srv", "pos", "plugins"));
            File.WriteAllText(Path.Combine(dir, "srv", "pos", "plugins", "new.dll"), "new");
            File.Copy(Path.Combine(Bin, "Newtonsoft.Json.dll"), Path.Combine(dir, "srv", "pos", "Newtonsoft.Json.dll"));
            Directory.CreateDirectory(Path.Combine(dir, "srv", "temp"));
            File.WriteAllText(Path.Combine(dir, "srv", "temp", "temp.cfg"), "temp");

            var form = new FrmMain(url, "");
            UseServer();
            typeof(FrmMain).GetField("_startParth", Any).SetValue(form, pos);
            // The progress callback is bound to the form's own ShowMessageProg.
            var progress = Delegate.CreateDelegate(typeof(FrmMain).GetNestedType("MyThreadMessageProg", Any), form,
                typeof(FrmMain).GetMethod("ShowMessageProg", Any));
            // args[1] receives the out message, which is shown if the update fails.
            object[] args = { progress, null };
            Assert.True((bool)typeof(FrmMain).GetMethod("UpdatePosFile", Any).Invoke(form, args), (string)args[1]);

            Assert.Equal("changed", File.ReadAllText(Path.Combine(pos, "POSUpdate.exe")));
            Assert.Equal("new", File.ReadAllText(Path.Combine(pos, "plugins", "new.dll")));
            Assert.False(File.Exists(Path.Combine(pos, "Newtonsoft.Json.dll")));   // same MD5 as the local copy
            Assert.Equal("temp", File.ReadAllText(Path.Combine(pos, "temp.cfg")));   // GetPosTempFileLists
            var lists = server.Requests.Single(r => r[0].Contains("/GetPosFileLists?"));
            Assert.Contains("currentVersion=20240101", lists[0]);
            // The file-list request body carries the local files by name.
            Assert.Contains("\"Name\":\"Newtonsoft.Json.dll\"", lists[4]);
            for (int i = 0; i < 100 && !File.Exists(Path.Combine(pos, "POS.net.started")); i++) Thread.Sleep(100);
            Assert.True(File.Exists(Path.Combine(pos, "POS.net.started")));
        }
    }
}
