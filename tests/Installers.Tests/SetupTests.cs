using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using Microsoft.Web.Administration;
using Microsoft.Win32;
using Setup;
using Xunit;

namespace Installers.Tests
{
    /// <summary>023 Setup.exe: the wizard's checks, its install steps and the uninstall wizard.</summary>
    public class SetupTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so every test starts from these static SetupConfig
        /// values and a fresh ProductGuid.
        /// </summary>
        public SetupTests()
        {
            Env.NewDir("setup");
            SetupConfig.Brand = "示例";
            SetupConfig.AppName = SetupConfig.ProductName = "eShop";
            SetupConfig.AppCode = "eShopT";
            SetupConfig.Version = "9.0";
            SetupConfig.ProductGuid = "eShop.{" + Guid.NewGuid() + "}";
            SetupConfig.RegKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\evmetor\eShopT\";
            SetupConfig.ConnectionStrKey = "DefaultConnection";
            SetupConfig.LockSrvAppName = @"LockService\LicenseService.exe";
            SetupConfig.LockSrvName = "eShopLicenseService";
            SetupConfig.TargetFrameworkVersion = "4.5.1";
            SetupConfig.AppPoolFrameworkVersion = "v4.0";
            SetupConfig.DBName = "eShopT";
            SetupConfig.HasStandVersionInstall = SetupConfig.HasMutilVersionInstall = SetupConfig.NotLimitSetup = false;
        }

        [Fact]
        public void Checks_refuse_an_old_package_or_an_installed_product_and_pass_a_fresh_one()
        {
            // A package dated four months back fails the three-month rule.
            using (Env.Package("data1.cab", DateTime.Now.AddMonths(-4), "bin/eShop.dll", "old"))
            {
                string msg = "";
                Assert.Equal("超过3个月", SICheckHelper.CheckExpirePolicy(ref msg));
                Assert.Equal("未通过", msg);
                FrmWelcome frm = new FrmWelcome();
                Assert.Contains(frm.RunChecks(), r => r[0] == "安装包有效期" && r[2] == "未通过");
                Assert.False(frm.CanInstall);
            }
            using (Env.Package("data1.cab", DateTime.Now.AddDays(-3), "bin/eShop.dll", "new", "Web.config", Env.WebConfig))
            {
                FrmWelcome frm = new FrmWelcome();
                var rows = frm.RunChecks();
                // A fresh package gives 15 check rows.
                Assert.Equal(15, rows.Count);
                Assert.Contains(rows, r => r[0] == "安装包有效期" && r[2] == "已通过");
                Assert.True(frm.CanInstall);

                // An already installed standard version blocks install even when every other check
                // passes.
                SetupConfig.HasStandVersionInstall = true;
                frm.RunChecks();
                Assert.False(frm.CanInstall);
            }
        }

        [Fact]
        public void Install_steps_then_uninstall_leave_nothing_behind()
        {
            Env.SeedIis();
            SetupConfig.Location = Path.Combine(Env.NewDir("setup"), "eShop");
            // "host,port" form. The licence config below splits it into InstanceName and
            // ServerPort, while the connection string keeps it whole.
            SISqlServer.ServerName = "127.0.0.1,1433";
            FrmWelcome frm = new FrmWelcome();
            using (Env.Package("data1.cab", DateTime.Now, "Web.config", Env.WebConfig, "LockService/LicenseService.exe", "MZ"))
            {
                frm.InstallFiles();
            }
            frm.WriteRegistry();
            frm.WriteWebConfig();
            frm.CreateSite();
            // These run last because each fails here. The licence config is already written when
            // InstallLicenseService throws.
            Assert.ThrowsAny<Exception>(() => frm.InstallDataBase());        // no SQL Server here: stops at the connection
            Assert.ThrowsAny<Exception>(() => frm.InstallLicenseService());  // no service manager here: after its config is written

            // The package itself is kept under Install in the target folder.
            Assert.True(File.Exists(Path.Combine(SetupConfig.Location, "Install", "data1.cab")));
            XmlDocument web = new XmlDocument();
            web.Load(Path.Combine(SetupConfig.Location, "Web.config"));
            Assert.Equal("Data Source=127.0.0.1,1433;Initial Catalog=eShopT;User ID=dbuser;Password=YOUR_DB_PASSWORD",
                web.SelectSingleNode("//connectionStrings/add/@connectionString").Value);
            Assert.Equal("4.5.1", web.SelectSingleNode("//compilation/@targetFramework").Value);
            SILicenseConfigHelper lic = new SILicenseConfigHelper(Path.Combine(SetupConfig.Location, "LockService"));
            Assert.Equal("127.0.0.1", lic.GetConfigXmlValue("InstanceName", null));
            Assert.Equal("1433", lic.GetConfigXmlValue("ServerPort", null));
            Assert.Equal("eShopT", lic.GetXmlProductDictionary()["eShopT"]);
            Assert.Equal(SetupConfig.Location, new ServerManager().Sites[FrmWelcome.WebSiteName].Applications["/eShopT"].PhysicalPath);

            // what Program reads back for "-u" / "-s"
            string entry = StrContant.RegTable_UninstallPath + SetupConfig.ProductGuid;
            Assert.True(SIRegHelper.IsRegKeyExists(entry, "ProductID"));
            Assert.Equal(SetupConfig.Location, SIRegHelper.GetRegistryKey(entry, "InstallLocation", ""));
            Assert.EndsWith("-u " + SetupConfig.ProductGuid, SIRegHelper.GetRegistryKey(entry, "UninstallString", ""));
            Assert.Contains("eshopt", SIRegHelper.GetRegistrySubKeyNames(SetupConfig.RegKey).Select(k => k.ToLower()));  // Mono's registry lower-cases key names

            // Uninstall must remove the Uninstall entry, the product's registry subkeys, the
            // folder and the IIS application.
            new FrmWelcomeU().UnInstall();
            Assert.False(SIRegHelper.IsRegKeyExists(entry, null));
            Assert.Empty(SIRegHelper.GetRegistrySubKeyNames(SetupConfig.RegKey));
            Assert.False(Directory.Exists(SetupConfig.Location));
            Assert.Null(new ServerManager().Sites[FrmWelcome.WebSiteName].Applications["/eShopT"]);
        }

        [Fact]
        public void Licence_config_keeps_one_entry_per_database()
        {
            string dir = Env.NewDir("lic");
            SILicenseConfigHelper lic = new SILicenseConfigHelper(dir);
            // A missing key gives the default, but a present empty value gives "" and not the
            // default.
            Assert.Equal("def", lic.GetConfigXmlValue("Missing", "def"));
            Assert.Equal("", lic.GetConfigXmlValue("DbUser", "def"));
            lic.ConfigXmlProductSetting("db1", "eShop");
            // The same database twice, then with another product: the entry is replaced, never
            // added again, and the last product wins.
            lic.ConfigXmlProductSetting("db1", "eShop");
            lic.ConfigXmlProductSetting("db1", "SR9");
            // Counts "<App " occurrences by splitting the file text: pieces minus one.
            Assert.Equal(1, File.ReadAllText(Path.Combine(dir, "LicenseService.exe.xml")).Split(new[] { "<App " }, StringSplitOptions.None).Length - 1);
            Assert.Equal("SR9", lic.GetXmlProductDictionary()["db1"]);
            // Removal matches "db1" though asked for "DB1".
            lic.ConfigXmlRemoveProduct("DB1");
            Assert.Empty(lic.GetXmlProductDictionary());
        }

        [Fact]
        public void Sql_server_check_reports_the_highest_installed_version()
        {
            const string sql = @"SOFTWARE\Microsoft\Microsoft SQL Server";
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(sql))
            {
                // Two instances: 10.50 is reported as SQL Server 2008, and the older 9.00 is
                // passed over.
                key.SetValue("InstalledInstances", new[] { "NEW", "OLD" }, RegistryValueKind.MultiString);
                key.CreateSubKey(@"Instance Names\SQL").SetValue("NEW", "MSSQL10_50.NEW");
                key.CreateSubKey(@"Instance Names\SQL").SetValue("OLD", "MSSQL.1");
                key.CreateSubKey(@"MSSQL10_50.NEW\Setup").SetValue("Version", "10.50.1600.1");
                key.CreateSubKey(@"MSSQL10_50.NEW\Setup").SetValue("Edition", "Standard Edition");
                key.CreateSubKey(@"MSSQL.1\Setup").SetValue("Version", "9.00.5000.00");
                key.CreateSubKey(@"MSSQL.1\Setup").SetValue("Edition", "Standard Edition");
            }
            try
            {
                string msg = "";
                Assert.Equal("Microsoft SQL Server 2008 Standard Edition", SICheckHelper.GetSqlServerVersion(ref msg));
            }
            finally
            {
                // The whole subtree is removed so later runs see no SQL Server keys.
                Registry.LocalMachine.DeleteSubKeyTree(sql);
            }
        }

        [Fact]
        public void A_cmd_line_with_much_output_runs_to_its_end()
        {
            string path = Environment.GetEnvironmentVariable("PATH"), log = Path.Combine(Env.NewDir("cmd"), "cmd.log");
            Environment.SetEnvironmentVariable("PATH", AppDomain.CurrentDomain.BaseDirectory + Path.PathSeparator + path);
            Environment.SetEnvironmentVariable("CMD_STANDIN_LOG", log);
            try
            {
                // each unknown command answers two error lines: about 150 KB in all, more than a pipe holds
                Assert.True(Task.Run(() => SIRunEXE.RunCmd(string.Join("&", Enumerable.Repeat("nosuchcommand", 1500)))).Wait(60000));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.SetEnvironmentVariable("CMD_STANDIN_LOG", null);
            }
            Assert.Equal(1500, File.ReadAllLines(log).Length);
        }
    }
}
