using System;
using System.Configuration;
using System.Windows.Forms;

namespace EVMETOR.SR9.Setup
{
    static class Program
    {
        /// <summary>
        /// Fills SetupConfig from the app settings and opens FrmInstall: "-u" uninstalls, anything else installs.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            SetupConfig.Brand = S("Brand");
            SetupConfig.AppName = S("AppName");
            SetupConfig.ProductName = S("ProductName");
            SetupConfig.AppCode = S("AppCode");
            SetupConfig.Version = S("Version");
            SetupConfig.ProductGuid = S("GUID");
            SetupConfig.RegKey = S("RegKey");
            SetupConfig.LockSrvAppName = S("LockSrvApp");
            SetupConfig.LockSrvName = S("LockSrvName");
            SetupConfig.Location = S("Location");
            SetupConfig.WebSite = S("WebSite");
            SetupConfig.SiteIP = S("SiteIP");
            // S returns "" for a missing key, so a missing SitePort makes int.Parse throw before
            // any window opens. Every other missing setting just becomes "" or false.
            SetupConfig.SitePort = int.Parse(S("SitePort"));
            SetupConfig.ServicesID = S("ServicesID");
            // Only the exact lower-case "true" turns a flag on. "True" or "1" leave it off.
            SetupConfig.IsMultiDB = S("IsMultiDB") == "true";
            SetupConfig.CustomerName = S("CustomerName");
            SetupConfig.DBName = S("DBName");
            SetupConfig.DBPath = S("DBPath");
            SetupConfig.IsInstallDB = S("IsInstallDB") == "true";
            SetupConfig.IsDesktopLink = S("IsDesktopLink") == "true";
            SetupConfig.DebugLog = S("DebugLog") == "true";
            SISqlServer.ServerName = S("ServerName");
            SISqlServer.SAPassword = S("SAPassword");
            SILogger.LogPath = Application.StartupPath;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Only the first argument is read, ignoring case, so "-U" also uninstalls. Other extra
            // arguments are ignored.
            Application.Run(new FrmInstall(args.Length > 0 && args[0].ToLower() == "-u"));
        }

        static string S(string key)
        {
            // Missing keys read as "" rather than null, so SetupConfig never holds null from here.
            return ConfigurationManager.AppSettings[key] ?? "";
        }
    }
}
