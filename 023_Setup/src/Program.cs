/*
 * Runs a Windows Forms installer in one of three modes chosen by the command line: a plain
 * install, a "-u <guid>" uninstall request, or a "-s <guid>" uninstall run. A named mutex keeps a
 * second copy from starting, except for a "-s" run. The "-u" path looks up the product's uninstall
 * registry entry and copies the installed Install folder to TEMP. It then starts that copy with
 * "-s <guid>", and that run loads its settings from the same registry entry into the static
 * SetupConfig before opening the uninstall wizard. A plain install reads SetupConfig from
 * appSettings and moves older uninstall registry entries before opening the welcome wizard.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Setup
{
    static class Program
    {
        /// <summary>
        /// Held in a static field for the whole run, so the named mutex stays referenced until
        /// OnApplicationExit closes it.
        /// </summary>
        private static Mutex appMutex;

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main(string[] Args)
        {
            bool createdNew;

            // The first argument requests ownership, and createdNew comes back false when a mutex
            // named "Setup" already exists in this session.
            appMutex = new Mutex(true, "Setup", out createdNew);
            Application.ApplicationExit += OnApplicationExit;
            if (!createdNew)
            {
                // A second instance may continue only when it has at least two arguments and the
                // first is exactly lowercase "-s". This covers the copy that the "-u" path
                // launches while this process still holds the mutex. Every other second launch
                // shows an "already running" message and exits.
                if (Args.Length <= 1 || Args[0] != "-s")
                {
                    MessageBox.Show("已经有安装程序在运行！");
                    return;
                }
            }

            SILogger.LogPath = "C:\\";

            // Two or more arguments select the uninstall paths, and zero or one argument selects a
            // normal install. A first argument other than "-u" or "-s" matches neither branch
            // below, so Main does nothing and returns.
            if (Args.Length > 1) {//有参数，是卸载

                try
                {
                    string ParmName = Args[0];
                    string ParmValue = Args[1];

                    // ToLower makes "-u" case-insensitive here, unlike the exact "-s" match in the
                    // mutex check above.
                    if (ParmName.ToLower() == "-u") {//调用卸载

                        if (string.IsNullOrEmpty(ParmValue)) {
                            throw new Exception("卸载参数错误！");
                        }

                        // The uninstall entry key is the fixed uninstall root followed by the
                        // product guid passed as the second argument.
                        string st_RegTablePath = StrContant.RegTable_UninstallPath + ParmValue;

                        // The presence of a ProductID value is the test that the guid names a
                        // known installed product.
                        if (SIRegHelper.IsRegKeyExists(st_RegTablePath, "ProductID"))
                        {
                            SetupConfig.Location = SIRegHelper.GetRegistryKey(st_RegTablePath, "InstallLocation", "");

                            // Uninstall needs Install\Setup.exe under the recorded
                            // InstallLocation, and its absence is reported with the same parameter
                            // error.
                            if (File.Exists(SetupConfig.Location + "\\Install\\Setup.exe")) {//可以卸载

                                string st_SetupTemPath = Environment.GetEnvironmentVariable("TEMP");
                                // The whole Install folder is copied to %TEMP%\Install, so the
                                // uninstall run starts from there instead of from the install
                                // location.
                                SIFunc.CopyFolder(SetupConfig.Location + "\\Install\\", st_SetupTemPath + "\\Install\\", true);

                                // With the default shell execution, WorkingDirectory is where
                                // "Setup.exe" is looked up, so this launches the TEMP copy with
                                // "-s <guid>". This process then reaches the "-s" test, which
                                // fails for "-u", and Main returns.
                                Process.Start(new ProcessStartInfo
                                {
                                    FileName = "Setup.exe",
                                    Arguments = "-s " + ParmValue,
                                    WorkingDirectory = st_SetupTemPath + "\\Install\\"
                                });
                            }
                            else
                            {
                                throw new Exception("卸载参数错误！");
                            }
                        }
                        else {
                            throw new Exception("卸载参数错误！");
                        }

                    }

                    if (ParmName.ToLower() == "-s")
                    { 
                        GetUnInstallParm(ParmValue);
                    }

                }
                catch (Exception ex)
                {
                    // Any error in either uninstall path is re-thrown with an "uninstall error"
                    // prefix, and nothing in Main catches it.
                    throw new Exception("卸载出错："+ex.Message);
                }
            }
            else
            {

                try
                {
                    // ConfigurationManager.AppSettings.Get returns null for a missing key. These
                    // settings are stored as read, nulls included.
                    SetupConfig.Brand = System.Configuration.ConfigurationManager.AppSettings.Get("Brand");
                    SetupConfig.AppName = System.Configuration.ConfigurationManager.AppSettings.Get("AppName");
                    SetupConfig.AppCode = System.Configuration.ConfigurationManager.AppSettings.Get("AppCode");
                    SetupConfig.Version = System.Configuration.ConfigurationManager.AppSettings.Get("Version");
                    SetupConfig.ConnectionStrKey = System.Configuration.ConfigurationManager.AppSettings.Get("ConnectionKey");
                    SetupConfig.LockSrvAppName = System.Configuration.ConfigurationManager.AppSettings.Get("LockSrvApp");
                    SetupConfig.LockSrvName = System.Configuration.ConfigurationManager.AppSettings.Get("LockSrvName");
                    SetupConfig.ProductGuid = System.Configuration.ConfigurationManager.AppSettings.Get("GUID");
                    SetupConfig.RegKey = System.Configuration.ConfigurationManager.AppSettings.Get("RegKey");
                    SetupConfig.ProductName = SetupConfig.AppName;

                    SetupConfig.AutoMessApp = System.Configuration.ConfigurationManager.AppSettings.Get("AutoMessApp");


                    SetupConfig.IconLocation = System.Configuration.ConfigurationManager.AppSettings.Get("IconLocation");
                    SetupConfig.EvmetorWSIconLocation = System.Configuration.ConfigurationManager.AppSettings.Get("EvmetorWSIconLocation");
                    string st_tmp = System.Configuration.ConfigurationManager.AppSettings.Get("AppPoolFrameworkVersion");
                    // Missing framework settings fall back to the defaults shown, and ReleaseKey
                    // and NotSupportOS fall back to empty strings.
                    SetupConfig.AppPoolFrameworkVersion = st_tmp == null ? "v4.0" : st_tmp;

                    st_tmp = System.Configuration.ConfigurationManager.AppSettings.Get("TargetFrameworkVersion");
                    SetupConfig.TargetFrameworkVersion = st_tmp == null ? "4.5.1" : st_tmp;

                    st_tmp = System.Configuration.ConfigurationManager.AppSettings.Get("TargetFrameworkInfo");
                    SetupConfig.TargetFrameworkInfo = st_tmp == null ? ".Net Framework 4.5.1" : st_tmp;

                    st_tmp = System.Configuration.ConfigurationManager.AppSettings.Get("ReleaseKey");
                    SetupConfig.ReleaseKey = st_tmp == null ? "" : st_tmp;

                    st_tmp = System.Configuration.ConfigurationManager.AppSettings.Get("NotSupportOS");
                    SetupConfig.NotSupportOS = st_tmp == null ? "" : st_tmp;

                    st_tmp = System.Configuration.ConfigurationManager.AppSettings.Get("SupportFoodFruit");
                    // True only when the setting reads "true" in any letter case, and a missing
                    // key gives false.
                    SetupConfig.SupportFoodFruit = st_tmp!=null&&st_tmp.ToLower() == "true";

                    // The subkey names under RegKey are compared with this package's AppCode. For
                    // example, subkeys {"A","B"} with AppCode "A" set both flags to true, and no
                    // subkeys set both to false.
                    var subKeyList = SIRegHelper.GetRegistrySubKeyNames(SetupConfig.RegKey);

                    SetupConfig.HasMutilVersionInstall = subKeyList.Any(d => d != SetupConfig.AppCode);

                    SetupConfig.HasStandVersionInstall = subKeyList.Any(d => d == SetupConfig.AppCode);

                    try
                    {

                        // Uninstall entry migration runs only on a 64-bit OS, and any failure
                        // inside it is only logged, so the install still proceeds.
                        if (Environment.Is64BitOperatingSystem)
                        {
                            foreach (var item in StrContant.ESHOP_PRODUCTIDS)
                            {

                                SILogger.WriteLog("2");

                                // Each ESHOP_PRODUCTIDS key must hold two parts separated by '|'.
                                // A key without '|' makes index 1 throw, which ends the whole
                                // migration through the catch below.
                                string[] ruanjianTuartArr = item.Key.Split('|');
                                string ruanjian = ruanjianTuartArr[0];
                                string tuart = ruanjianTuartArr[1];
                                string regTable = ruanjian + "\\" + tuart;

                                string pName = item.Value;

                                // Each subkey under RegKey plus the two key parts is treated as a
                                // product id, and the uninstall entry name is
                                // "<value>.{<subkey>}".
                                List<string> subregTables = SIRegHelper.GetRegistrySubKeyNames(SetupConfig.RegKey + regTable).ToList();

                                foreach (var subRegTable in subregTables)
                                {

                                    // The same entry name is read from the HKLM uninstall root and
                                    // written under StrContant.RegTable_UninstallPath.
                                    string srcUnRegTable = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + string.Format("{0}.{1}", pName, "{" + subRegTable + "}");
                                    string st_RegTablePath = StrContant.RegTable_UninstallPath + string.Format("{0}.{1}", pName, "{" + subRegTable + "}");

                                    string AppCode = SIRegHelper.GetRegistryKey(srcUnRegTable, "AppCode", "");

                                    // An entry with no AppCode value is skipped entirely: nothing
                                    // is copied and the source is not deleted.
                                    if (!string.IsNullOrEmpty(AppCode))
                                    {

                                        // Each later value is copied only when it is present and
                                        // non-empty, so empty values never overwrite the target.
                                        SIRegHelper.SetRegistryKey(st_RegTablePath, "AppCode", AppCode);


                                        string Brand = SIRegHelper.GetRegistryKey(srcUnRegTable, "Brand", "");
                                        if (!string.IsNullOrEmpty(Brand))
                                        {
                                            SIRegHelper.SetRegistryKey(st_RegTablePath, "Brand", Brand);
                                        }

                                        string CustomerName = SIRegHelper.GetRegistryKey(srcUnRegTable, "CustomerName", "");
                                        if (!string.IsNullOrEmpty(CustomerName))
                                        {
                                            SIRegHelper.SetRegistryKey(st_RegTablePath, "CustomerName", CustomerName);
                                        }

                                        string DBName = SIRegHelper.GetRegistryKey(srcUnRegTable, "DBName", "");
                                        if (!string.IsNullOrEmpty(DBName))
                                        {
                                            SIRegHelper.SetRegistryKey(st_RegTablePath, "DBName", DBName);
                                        }

                                        string DisplayName = SIRegHelper.GetRegistryKey(srcUnRegTable, "DisplayName", "");
                                        if (!string.IsNullOrEmpty(DisplayName))
                                        {
                                            SIRegHelper.SetRegistryKey(st_RegTablePath, "DisplayName", DisplayName);
                                        }

                                        string DisplayVersion = SIRegHelper.GetRegistryKey(srcUnRegTable, "DisplayVersion", "");
                                        if (!string.IsNullOrEmpty(DisplayVersion))
                                        {
                                            SIRegHelper.SetRegistryKey(st_RegTablePath, "DisplayVersion", DisplayVersion);
                                        }

                                        string InstallDate = SIRegHelper.GetRegistryKey(srcUnRegTable, "InstallDate", "");
                                        if (!string.IsNullOrEmpty(InstallDate))
                                        {
                                            SIRegHelper.SetRegistryKey(st_RegTablePath, "InstallDate", InstallDate);
                                        }

                                        string InstallLocation = SIRegHelper.GetRegistryKey(srcUnRegTable, "InstallLocation", "");
                                        if (!string.IsNullOrEmpty(InstallLocation))
                                        {
                                            SIRegHelper.SetRegistryKey(st_RegTablePath, "InstallLocation", InstallLocation);
                                        }

                                        string IsMutils = SIRegHelper.GetRegistryKey(srcUnRegTable, "IsMutils", "");
                                        if (!string.IsNullOrEmpty(IsMutils))
                                        {
                                            SIRegHelper.SetRegistryKey(st_RegTablePath, "IsMutils", IsMutils);
                                        }

                                        string Position = SIRegHelper.GetRegistryKey(srcUnRegTable, "Position", "");
                                        if (!string.IsNullOrEmpty(Position))
                                        {
                                            SIRegHelper.SetRegistryKey(st_RegTablePath, "Position", Position);
                                        }

                                        string ProductID = SIRegHelper.GetRegistryKey(srcUnRegTable, "ProductID", "");
                                        if (!string.IsNullOrEmpty(ProductID))
                                        {
                                            SIRegHelper.SetRegistryKey(st_RegTablePath, "ProductID", ProductID);
                                        }

                                        string ProductName = SIRegHelper.GetRegistryKey(srcUnRegTable, "ProductName", "");
                                        if (!string.IsNullOrEmpty(ProductName))
                                        {
                                            SIRegHelper.SetRegistryKey(st_RegTablePath, "ProductName", ProductName);
                                        }

                                        string Publisher = SIRegHelper.GetRegistryKey(srcUnRegTable, "Publisher", "");
                                        if (!string.IsNullOrEmpty(Publisher))
                                        {
                                            SIRegHelper.SetRegistryKey(st_RegTablePath, "Publisher", Publisher);
                                        }

                                        string RegisterInfo = SIRegHelper.GetRegistryKey(srcUnRegTable, "RegisterInfo", "");
                                        if (!string.IsNullOrEmpty(RegisterInfo))
                                        {
                                            SIRegHelper.SetRegistryKey(st_RegTablePath, "RegisterInfo", RegisterInfo);
                                        }

                                        string ServiceApp = SIRegHelper.GetRegistryKey(srcUnRegTable, "ServiceApp", "");
                                        if (!string.IsNullOrEmpty(ServiceApp))
                                        {
                                            SIRegHelper.SetRegistryKey(st_RegTablePath, "ServiceApp", ServiceApp);
                                        }

                                        string ServiceName = SIRegHelper.GetRegistryKey(srcUnRegTable, "ServiceName", "");
                                        if (!string.IsNullOrEmpty(ServiceName))
                                        {
                                            SIRegHelper.SetRegistryKey(st_RegTablePath, "ServiceName", ServiceName);
                                        }

                                        string UninstallString = SIRegHelper.GetRegistryKey(srcUnRegTable, "UninstallString", "");
                                        if (!string.IsNullOrEmpty(UninstallString))
                                        {
                                            SIRegHelper.SetRegistryKey(st_RegTablePath, "UninstallString", UninstallString);
                                        }

                                        string URLInfoAbout = SIRegHelper.GetRegistryKey(srcUnRegTable, "URLInfoAbout", "");

                                        if (!string.IsNullOrEmpty(URLInfoAbout))
                                        {
                                            SIRegHelper.SetRegistryKey(st_RegTablePath, "URLInfoAbout", URLInfoAbout);
                                        }

                                        // The source entry tree is deleted only after all its
                                        // values have been copied. An exception part-way leaves
                                        // the source in place, with some values possibly already
                                        // copied.
                                        SIRegHelper.DelRegistryTree("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\", string.Format("{0}.{1}", pName, "{" + subRegTable + "}"));
                                    }
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        SILogger.WriteLog("迁移注册表失败,错误信息:" + ex.Message);
                    }

                    string st_NotLimitSetup = System.Configuration.ConfigurationManager.AppSettings.Get("NotLimitSetup");
                    // Like SupportFoodFruit, this is true only for a case-insensitive "true".
                    SetupConfig.NotLimitSetup = st_NotLimitSetup != null && st_NotLimitSetup.ToLower() == "true";

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    // Blocks until the welcome form's message loop ends.
                    Application.Run(new FrmWelcome());

                }
                catch (Exception ex)
                {
                    // Any install-startup error is re-thrown with an "opening setup package"
                    // prefix.
                    throw new Exception("打开安装包："+ex.Message);
                }





            }
           
        }

        /// <summary>
        /// Closes the single-instance mutex when the Forms application exits.
        /// </summary>
        static void OnApplicationExit(object sender, EventArgs e)
        {
            if (appMutex != null) appMutex.Close();
        }

        /// <summary>
        /// Fills SetupConfig from the uninstall registry entry for the guid in place of
        /// appSettings, then runs the uninstall wizard. It throws the parameter error when the
        /// entry has no ProductID.
        /// </summary>
        static void GetUnInstallParm(string guid) {

            string st_RegTablePath = StrContant.RegTable_UninstallPath + guid;

            if (SIRegHelper.IsRegKeyExists(st_RegTablePath, "ProductID"))
            {

                SetupConfig.ProductGuid = guid;

                SetupConfig.Location = SIRegHelper.GetRegistryKey(st_RegTablePath, "InstallLocation", "");

                SetupConfig.Brand = SIRegHelper.GetRegistryKey(st_RegTablePath, "Brand", "");
                // Both AppName and ProductName come from the entry's ProductName value.
                SetupConfig.AppName = SIRegHelper.GetRegistryKey(st_RegTablePath, "ProductName", "");
                SetupConfig.ProductName = SIRegHelper.GetRegistryKey(st_RegTablePath, "ProductName", "");
                SetupConfig.AppCode = SIRegHelper.GetRegistryKey(st_RegTablePath, "AppCode", "");
                SetupConfig.Version = SIRegHelper.GetRegistryKey(st_RegTablePath, "DisplayVersion", "");
                // RegKey is restored from the RegisterInfo value, which the install-side code
                // reads as a registry path.
                SetupConfig.RegKey = SIRegHelper.GetRegistryKey(st_RegTablePath, "RegisterInfo", "");

                SetupConfig.LockSrvAppName = SIRegHelper.GetRegistryKey(st_RegTablePath, "ServiceApp", "");
                SetupConfig.LockSrvName = SIRegHelper.GetRegistryKey(st_RegTablePath, "ServiceName", "");
                // IsMultiDB is true only when IsMutils is exactly "1", and a missing value reads
                // as "0".
                SetupConfig.IsMultiDB = SIRegHelper.GetRegistryKey(st_RegTablePath, "IsMutils", "0") == "1";

                SetupConfig.CustomerName = SIRegHelper.GetRegistryKey(st_RegTablePath, "CustomerName", "");
                SetupConfig.DBName = SIRegHelper.GetRegistryKey(st_RegTablePath, "DBName", "");

                Application.EnableVisualStyles();
  

                Application.SetCompatibleTextRenderingDefault(false);

                // Uninstall is refused when the recorded UninstallString contains the exact text
                // "MsiExec.exe" and the version is longer than two characters. For example,
                // "1.0.5" (five characters) is refused while "10" is not. The message asks the
                // user to remove the old package first.
                if (SIRegHelper.GetRegistryKey(st_RegTablePath, "UninstallString","").IndexOf("MsiExec.exe")>=0 && SetupConfig.Version.Length>2)
                {
                    MessageBox.Show("您已经使用旧的安装包安装过本系统，请先卸载后再试！");

                    return;
                }




                Application.Run(new FrmWelcomeU());
            }
            else {
                throw new Exception("卸载参数错误！");
            }

        }



      
    }
}
