using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ionic.Zip;

namespace Setup
{
    /// <summary>
    /// The install wizard Program runs: it checks the machine (SICheckHelper), takes the install settings and installs:
    /// files from data1.cab, the Uninstall entry, the SQL Server connection, web.config, the IIS application and the
    /// licence service. A package older than the expiry policy allows, or a product already installed (unless
    /// NotLimitSetup), cannot be installed.
    /// </summary>
    public class FrmWelcome : Form
    {
        /// <summary>The IIS site the product's application is added to.</summary>
        public const string WebSiteName = "Default Web Site";

        private delegate string CheckFunc(ref string msg);

        private readonly ListView lvCheck = new ListView { View = View.Details, FullRowSelect = true, Location = new Point(12, 40), Size = new Size(600, 230) };
        private readonly TextBox txtLocation = new TextBox { Location = new Point(130, 282), Width = 482 };
        private readonly TextBox txtServer = new TextBox { Location = new Point(130, 310), Width = 180, Text = "127.0.0.1" };
        private readonly TextBox txtSaPwd = new TextBox { Location = new Point(432, 310), Width = 180, UseSystemPasswordChar = true };
        private readonly TextBox txtDBName = new TextBox { Location = new Point(130, 338), Width = 180 };
        private readonly CheckBox chkProduct = new CheckBox { Text = "安装程序", Checked = true, Location = new Point(12, 366), AutoSize = true };
        private readonly CheckBox chkDB = new CheckBox { Text = "安装数据库", Checked = true, Location = new Point(130, 366), AutoSize = true };
        private readonly CheckBox chkLock = new CheckBox { Text = "安装许可证服务", Checked = true, Location = new Point(260, 366), AutoSize = true };
        private readonly TextBox txtInfo = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Location = new Point(12, 394), Size = new Size(600, 110) };
        private readonly Button btnCheck = new Button { Text = "重新检测", Location = new Point(350, 514), Size = new Size(80, 28) };
        private readonly Button btnInstall = new Button { Text = "安装", Location = new Point(440, 514), Size = new Size(80, 28) };
        private readonly Button btnClose = new Button { Text = "关闭", Location = new Point(530, 514), Size = new Size(80, 28) };

        public FrmWelcome()
        {
            Text = string.Format("{0}{1} {2} 安装向导", SetupConfig.Brand, SetupConfig.AppName, SetupConfig.Version);
            ClientSize = new Size(624, 554);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            lvCheck.Columns.Add("检测项目", 150);
            lvCheck.Columns.Add("检测结果", 350);
            lvCheck.Columns.Add("状态", 80);
            string programFiles = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            txtLocation.Text = Path.Combine(programFiles != "" ? programFiles : Environment.GetFolderPath(Environment.SpecialFolder.Personal), SetupConfig.AppName ?? "");
            txtDBName.Text = SetupConfig.AppCode;
            Controls.Add(new Label { Text = "安装环境检测：", Location = new Point(12, 14), AutoSize = true });
            Controls.Add(new Label { Text = "安装位置：", Location = new Point(12, 285), AutoSize = true });
            Controls.Add(new Label { Text = "数据库服务器：", Location = new Point(12, 313), AutoSize = true });
            Controls.Add(new Label { Text = "sa 口令：", Location = new Point(330, 313), AutoSize = true });
            Controls.Add(new Label { Text = "数据库名称：", Location = new Point(12, 341), AutoSize = true });
            Controls.AddRange(new Control[] { lvCheck, txtLocation, txtServer, txtSaPwd, txtDBName, chkProduct, chkDB, chkLock, txtInfo, btnCheck, btnInstall, btnClose });
            btnCheck.Click += (s, e) => ShowChecks();
            btnInstall.Click += (s, e) => { if (Install()) { btnInstall.Enabled = false; MessageBox.Show(this, "安装完成！", SetupConfig.AppName); } };
            btnClose.Click += (s, e) => Close();
            Shown += (s, e) => ShowChecks();
        }

        /// <summary>Whether the last checks allow installing (package within the expiry policy, nothing blocking installed).</summary>
        public bool CanInstall { get; private set; }

        private void ShowChecks()
        {
            Cursor = Cursors.WaitCursor;
            lvCheck.Items.Clear();
            foreach (string[] row in RunChecks())
            {
                lvCheck.Items.Add(new ListViewItem(row));
            }
            btnInstall.Enabled = CanInstall;
            Cursor = Cursors.Default;
        }

        /// <summary>Runs every check and returns one row (item, result, state) each; a check that throws counts as failed.</summary>
        public List<string[]> RunChecks()
        {
            List<string[]> rows = new List<string[]>();
            rows.Add(Check("IIS版本", SICheckHelper.GetIISVersion));
            rows.Add(Check("IIS服务", (ref string m) => SICheckHelper.ServiceIsExisted("W3SVC", ref m)));
            rows.Add(Check("IIS6兼容性", SICheckHelper.IIS6Compatible));
            rows.Add(Check("IIS组件", (ref string m) => { m = "已通过"; SICheckHelper.CheckIISComponents(this, ref m); return ""; }));
            rows.Add(Check(SetupConfig.TargetFrameworkInfo, SICheckHelper.GetNetFrameworkVersion));
            rows.Add(Check("SQL Server", SICheckHelper.GetSqlServerVersion));
            rows.Add(Check("内存", (ref string m) => { m = "已通过"; return (SICheckHelper.CheckMemoryInfo() / 1024).ToString("0") + " MB"; }));
            rows.Add(Check("杀毒软件", SICheckHelper.CheckAntiVirusSoftware));
            rows.Add(Check("安全软件", SICheckHelper.CheckSecurityProtectedSoftware));
            rows.Add(Check("VC++运行库(x86)", SICheckHelper.CheckVC_X86));
            rows.Add(Check("IE版本", SICheckHelper.CheckIEVersion));
            rows.Add(Check("IE增强安全配置", SICheckHelper.CheckIEEnhancedSecurityConfiguration));
            string[] os = Check("操作系统", (ref string m) =>
            {
                string name = Environment.OSVersion.VersionString;
                bool notSupported = !string.IsNullOrEmpty(SetupConfig.NotSupportOS) && SetupConfig.NotSupportOS.Split(',', ';').Any(n => n.Trim() != "" && name.Contains(n.Trim()));
                m = notSupported ? "未通过" : "已通过";
                return name;
            });
            rows.Add(os);
            string[] expire = Check("安装包有效期", SICheckHelper.CheckExpirePolicy);
            rows.Add(expire);
            string[] installed = Check("已安装产品", (ref string m) =>
            {
                bool limit = (SetupConfig.HasStandVersionInstall || SetupConfig.HasMutilVersionInstall) && !SetupConfig.NotLimitSetup;
                m = limit ? "未通过" : "已通过";
                return SetupConfig.HasStandVersionInstall ? "已安装本产品，请先卸载" : (SetupConfig.HasMutilVersionInstall ? "已安装其它版本" : "");
            });
            rows.Add(installed);
            CanInstall = expire[2] != "未通过" && installed[2] != "未通过" && os[2] != "未通过";
            return rows;
        }

        private static string[] Check(string name, CheckFunc check)
        {
            string msg = "";
            try
            {
                string result = check(ref msg);
                return new[] { name, result, msg };
            }
            catch (Exception ex)
            {
                SILogger.WriteLog(name + "检测出错：" + ex.Message);
                return new[] { name, ex.Message, "未通过" };
            }
        }

        /// <summary>Takes the settings from the form into SetupConfig and SISqlServer.</summary>
        public void ApplySettings()
        {
            SetupConfig.Location = txtLocation.Text.Trim();
            SetupConfig.DBName = txtDBName.Text.Trim();
            SISqlServer.ServerName = txtServer.Text.Trim();
            SISqlServer.SAPassword = txtSaPwd.Text;
            SetupConfig.IsInstallProduct = chkProduct.Checked;
            SetupConfig.IsInstallDB = chkDB.Checked;
            SetupConfig.IsInstallLock = chkLock.Checked;
        }

        /// <summary>Runs the chosen steps in order; the first failure stops the install and is shown.</summary>
        public bool Install()
        {
            ApplySettings();
            if (!CanInstall)
            {
                MessageBox.Show(this, "安装环境检测未通过，不能安装！", SetupConfig.AppName);
                return false;
            }
            btnInstall.Enabled = false;
            try
            {
                if (SetupConfig.IsInstallProduct)
                {
                    Step("正在解压安装文件...", InstallFiles);
                    Step("正在写入注册信息...", WriteRegistry);
                }
                if (SetupConfig.IsInstallDB)
                {
                    Step("正在连接数据库...", InstallDataBase);
                }
                if (SetupConfig.IsInstallProduct)
                {
                    Step("正在配置Web.config...", WriteWebConfig);
                    Step("正在创建IIS应用程序...", CreateSite);
                }
                if (SetupConfig.IsInstallLock)
                {
                    Step("正在配置许可证服务...", InstallLicenseService);
                }
                WriteInfo("安装完成！");
                return true;
            }
            catch (Exception ex)
            {
                WriteInfo("安装出错：" + ex.Message);
                MessageBox.Show(this, "安装出错：" + ex.Message, SetupConfig.AppName);
                btnInstall.Enabled = true;
                return false;
            }
        }

        private void Step(string info, Action step)
        {
            WriteInfo(info);
            Application.DoEvents();
            step();
        }

        private void WriteInfo(string info)
        {
            SILogger.WriteLog(info);
            txtInfo.AppendText(info + Environment.NewLine);
        }

        /// <summary>Unpacks data1.cab (GB2312 names) beside Setup.exe into Location, and copies the setup program into Location\Install for uninstalling.</summary>
        public void InstallFiles()
        {
            string cabFile = Path.Combine(Application.StartupPath, "data1.cab");
            if (!File.Exists(cabFile))
            {
                throw new Exception("安装包资源文件data1.cab丢失，请检查安装包完整性！");
            }
            using (ZipFile zip = ZipFile.Read(cabFile, new ReadOptions { Encoding = Encoding.GetEncoding("gb2312") }))
            {
                zip.ExtractAll(SetupConfig.Location, ExtractExistingFileAction.OverwriteSilently);
            }
            SIFunc.CopyFolder(Application.StartupPath, Path.Combine(SetupConfig.Location, "Install"), true);
        }

        /// <summary>The Uninstall entry Program reads back for "-u"/"-s", and the product key under RegKey.</summary>
        public void WriteRegistry()
        {
            string reg = StrContant.RegTable_UninstallPath + SetupConfig.ProductGuid;
            SIRegHelper.SetRegistryKey(reg, "AppCode", SetupConfig.AppCode);
            SIRegHelper.SetRegistryKey(reg, "Brand", SetupConfig.Brand);
            SIRegHelper.SetRegistryKey(reg, "CustomerName", SetupConfig.CustomerName);
            SIRegHelper.SetRegistryKey(reg, "DBName", SetupConfig.DBName);
            SIRegHelper.SetRegistryKey(reg, "DisplayName", SetupConfig.Brand + SetupConfig.ProductName);
            SIRegHelper.SetRegistryKey(reg, "DisplayVersion", SetupConfig.Version);
            SIRegHelper.SetRegistryKey(reg, "InstallDate", DateTime.Now.ToString("yyyyMMdd"));
            SIRegHelper.SetRegistryKey(reg, "InstallLocation", SetupConfig.Location);
            SIRegHelper.SetRegistryKey(reg, "IsMutils", SetupConfig.IsMultiDB ? "1" : "0");
            SIRegHelper.SetRegistryKey(reg, "Position", SetupConfig.InstallPosition);
            SIRegHelper.SetRegistryKey(reg, "ProductID", SetupConfig.ProductGuid);
            SIRegHelper.SetRegistryKey(reg, "ProductName", SetupConfig.ProductName);
            SIRegHelper.SetRegistryKey(reg, "Publisher", SetupConfig.Brand);
            SIRegHelper.SetRegistryKey(reg, "RegisterInfo", SetupConfig.RegKey);
            SIRegHelper.SetRegistryKey(reg, "ServiceApp", SetupConfig.LockSrvAppName);
            SIRegHelper.SetRegistryKey(reg, "ServiceName", SetupConfig.LockSrvName);
            SIRegHelper.SetRegistryKey(reg, "UninstallString", "\"" + Path.Combine(SetupConfig.Location, "Install", "Setup.exe") + "\" -u " + SetupConfig.ProductGuid);

            string product = SetupConfig.RegKey + SetupConfig.AppCode;
            SIRegHelper.SetRegistryKey(product, "Directory", SetupConfig.Location);
            SIRegHelper.SetRegistryKey(product, "DataBase", SetupConfig.DBName);
            SIRegHelper.SetRegistryKey(product, "ServerName", SISqlServer.ServerName);
            SIRegHelper.SetRegistryKey(product, "Version", SetupConfig.Version);
        }

        /// <summary>Connects to SQL Server as sa, reads its version and finds its data folder for DBPath.</summary>
        public void InstallDataBase()
        {
            SIDBHelper.UserName = "sa";
            SIDBHelper.Password = SISqlServer.SAPassword;
            WriteInfo(SISqlServer.GetServerVersion(true));
            SISqlServer.GetPathFromReg();
            SetupConfig.DBPath = SISqlServer.SqlDBPath;
        }

        /// <summary>Points the site's connection string at the database and sets the framework version it targets.</summary>
        public void WriteWebConfig()
        {
            string conn = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3}", SISqlServer.ServerName, SetupConfig.DBName, SetupConfig.DBUser, SetupConfig.DBUsrPwd);
            SIXmlHelper xml = new SIXmlHelper(XmlType.WebConfig, SetupConfig.Location);
            xml.ModifyWebConfigConnectionString(SetupConfig.ConnectionStrKey, conn);
            xml.ModifyByXPath("/configuration/system.web/compilation/@targetFramework", SetupConfig.TargetFrameworkVersion);
            xml.ModifyByXPath("/configuration/system.web/httpRuntime/@targetFramework", SetupConfig.TargetFrameworkVersion);
            xml.Save();
        }

        /// <summary>Adds the product as an application (with its own pool) under the IIS site, replacing an earlier one.</summary>
        public void CreateSite()
        {
            if (SIIisHelper.GetVirtualDir(WebSiteName, SetupConfig.AppCode))
            {
                SIIisHelper.DeleteVirtualDir(WebSiteName, SetupConfig.AppCode);
            }
            SIIisHelper.CreateNewVirtualDir(WebSiteName, SetupConfig.AppCode, SetupConfig.Location, SetupConfig.AppPoolFrameworkVersion,
                SIIisHelper.GetDefaultVirtualDirSetting(SetupConfig.Location, SetupConfig.AppCode));
        }

        /// <summary>The folder of the licence service program, where LicenseService.exe.xml lives.</summary>
        public static string LicenseServicePath
        {
            get { return Path.Combine(SetupConfig.Location, (SetupConfig.LockSrvAppName ?? "").Replace('\\', Path.DirectorySeparatorChar)); }
        }

        /// <summary>Writes the database the licence service reads into LicenseService.exe.xml, registers the product there and installs the service.</summary>
        public void InstallLicenseService()
        {
            string server = SISqlServer.ServerName;
            string port = "1433";
            if (server.Contains(","))
            {
                port = server.Substring(server.IndexOf(',') + 1).Trim();
                server = server.Substring(0, server.IndexOf(','));
            }
            SILicenseConfigHelper lic = new SILicenseConfigHelper(Path.GetDirectoryName(LicenseServicePath));
            lic.SaveConfigXmlValue("InstanceName", server);
            lic.SaveConfigXmlValue("ServerPort", port);
            lic.SaveConfigXmlValue("DbUser", SetupConfig.DBUser);
            lic.SaveConfigXmlValue("DbPass", SetupConfig.DBUsrPwd);
            lic.ConfigXmlProductSetting(SetupConfig.DBName, SetupConfig.AppCode);
            SIWinService.InstallService(new Hashtable(), LicenseServicePath, SetupConfig.LockSrvName);
        }
    }
}
