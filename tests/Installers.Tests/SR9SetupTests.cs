using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EVMETOR.SR9.Setup;
using Setup;
using SetupConfig = EVMETOR.SR9.Setup.SetupConfig;
using SILogger = EVMETOR.SR9.Setup.SILogger;
using Xunit;

namespace Installers.Tests
{
    /// <summary>048 SR9 installer: FrmInstall's install worker on a package, then its rollback.</summary>
    public class SR9SetupTests
    {
        [Fact]
        public void Install_fails_without_iis_tools_and_rollback_removes_what_it_did()
        {
            Env.SeedIis();
            string root = Env.NewDir("sr9");
            SILogger.LogPath = Path.Combine(root, "log");
            Directory.CreateDirectory(SILogger.LogPath);
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            SetupConfig.DebugLog = true;
            SetupConfig.Location = Path.Combine(root, "SR9");
            SetupConfig.ProductGuid = "{" + Guid.NewGuid() + "}";
            SetupConfig.AppName = "SR9";
            SetupConfig.ProductName = "约课T";
            SetupConfig.WebSite = "SR9T";
            SetupConfig.SiteIP = "127.0.0.1";
            SetupConfig.SitePort = 8090;
            SetupConfig.DBName = "SR9T";
            SetupConfig.IsInstallDB = SetupConfig.IsMultiDB = false;
            SISqlServer.ServerName = "127.0.0.1";
            SISqlServer.SAPassword = "pwd";
            FrmInstall frm = new FrmInstall(false);
            using (Env.Package("Data1.cab", DateTime.Now, "Web.config", Env.WebConfig, "upfile/photo.jpg", "jpg", "bin/SR9.dll", "dll"))
            {
                Env.Call(frm, "bgwInstall_DoWork", null, null);
            }
            string entry = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + SetupConfig.ProductGuid;
            Assert.True(File.Exists(Path.Combine(SetupConfig.Location, "bin", "SR9.dll")));
            Assert.Equal(SetupConfig.Location, SIRegHelper.GetRegistryKey(entry, "InstallLocation", ""));
            Assert.True((bool)typeof(FrmInstall).GetField("_meetErr", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm));  // cmd.exe (net stop w3svc) is not here

            Env.Call(frm, "WriteWebConfig");
            string web = File.ReadAllText(Path.Combine(SetupConfig.Location, "Web.config"));
            Assert.Contains("Data Source=127.0.0.1;database=SR9T;User ID=" + EVMETOR.Core.LicenseHelper.DESEncrypt("sa") + ";", web);
            Assert.Contains("name=\".ASPXAUTH8090\"", web);
            SISqlServer.ServerName = "127.0.0.1,1443";  // the port the site's connection leaves out
            Env.Call(frm, "WriteWebConfig");
            Assert.Contains("Data Source=127.0.0.1;database=SR9T;", File.ReadAllText(Path.Combine(SetupConfig.Location, "Web.config")));
            SISqlServer.ServerName = "127.0.0.1";
            FrmInstall.CreateShortCuts(true);
            string shortcut = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\约课T.lnk";
            Assert.True(File.Exists(shortcut));

            using (Env.AnswerDialogs(f => f.Close()))  // "连接数据库失败" (no SQL Server here)
            {
                Env.Call(frm, "bgwRollback_DoWork", null, null);
            }
            Assert.False(SIRegHelper.IsRegKeyExists(entry, null));
            Assert.False(Directory.Exists(SetupConfig.Location));
            Assert.False(File.Exists(shortcut));
            Assert.True(File.Exists(Path.Combine(SILogger.LogPath, "upfile", "photo.jpg")));

            frm.RestoreUpfile(SetupConfig.Location);
            Assert.Equal("jpg", File.ReadAllText(Path.Combine(SetupConfig.Location, "upfile", "photo.jpg")));
        }

        [Fact]
        public void Iis_stop_and_start_reach_the_cmd_standin_and_the_copy_step_goes_on()
        {
            string[] commands = Env.CmdStandinLog(() =>
            {
                SetupConfig.Location = Env.NewDir("sr9");
                new FrmInstall(false).CopyFileToSys();  // no LockService\issfsce4g.dll: the copy fails and is logged, IIS is started again
                Assert.StartsWith("error:", EVMETOR.SR9.Setup.SIIisHelper.DelWebSite("SR9T"));  // no such site: IIS is started again too
            });
            Assert.Equal(new[] { "net stop w3svc", "net start w3svc", "net stop w3svc", "net start w3svc" }, commands);
        }

        [Fact]
        public void Multi_database_uninstall_deletes_the_site_named_after_the_database()
        {
            Env.SeedIis();
            string[] commands = Env.CmdStandinLog(() =>
            {
                SILogger.LogPath = Env.NewDir("sr9");
                SetupConfig.Location = Path.Combine(SILogger.LogPath, "SR9");
                SetupConfig.ProductGuid = "{" + Guid.NewGuid() + "}";
                SetupConfig.WebSite = "SR9T";
                SetupConfig.DBName = "SR9DB";
                SetupConfig.IsMultiDB = true;
                // The site a multi-database install makes: named after the database, not WebSite.
                new Microsoft.Web.Administration.ServerManager().Sites.Add(new Microsoft.Web.Administration.Site("SR9DB"));
                try
                {
                    using (Env.AnswerDialogs(f => f.Close()))  // "连接数据库失败" (no SQL Server here)
                    {
                        Env.Call(new FrmInstall(true), "bgwRollback_DoWork", null, null);
                    }
                }
                finally
                {
                    SetupConfig.IsMultiDB = false;
                }
            });
            // DelWebSite stops IIS, finds the site, and starts IIS again (the metabase it removes the site from is not here).
            Assert.Equal(new[] { "net stop w3svc", "net start w3svc" }, commands);
        }
    }
}
