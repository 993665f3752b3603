/*
 * Runs the product's install and uninstall on two BackgroundWorkers and reports their progress
 * into the form's text box, label and progress bar. Install extracts Data1.cab into the install
 * folder, writes the Uninstall registry entry, copies DLLs into System32, restores saved upload
 * files, optionally upgrades the database, creates or reuses the IIS site, updates web.config, the
 * registry, a desktop shortcut and two address rows in t_sys_system. Install errors travel through
 * ReportProgress with a percentage of -1, which sets _meetErr and _errMsg; the install completion
 * handler then shows the message and starts the rollback worker. Rollback removes sites, files,
 * registry keys, shortcuts and the address rows, either for each entry in
 * SetupConfig.UnProductList or for the single configured product.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.ServiceProcess;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using Ionic.Zip;

using Microsoft.Win32;
using EVMETOR.Core;
using EVMETOR.SR9.Setup.Model;
using System.Security.AccessControl;

namespace EVMETOR.SR9.Setup
{
    public partial class FrmInstall : FrmBase
    {
        /// <summary>
        /// Set only by bgwInstall_ProgressChanged when an error report (percentage below zero)
        /// arrives, read by bgwInstall_RunWorkerCompleted to choose between rollback and success,
        /// and cleared when rollback completes.
        /// </summary>
        private bool _meetErr = false;
        /// <summary>
        /// Fixed at construction; FrmInstall_Load uses it to start either the rollback worker
        /// (uninstall) or the install worker.
        /// </summary>
        private bool _isUnInstall;
        /// <summary>
        /// Holds the text of the last error reported by the install worker, shown in a message box
        /// before rollback starts.
        /// </summary>
        private string _errMsg = string.Empty;
        #region 窗口初始化
        public FrmInstall(bool isUnInstall)
        {
            // Turns off the WinForms cross-thread check, so worker code that touches controls
            // directly, such as bgwRollback_DoWork and UnInstallProcess setting
            // progressBar1.Value, does not throw InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            this._isUnInstall = isUnInstall;
        }

        private void FrmInstall_Load(object sender, EventArgs e)
        {
            // picCloser belongs to FrmBase; it is hidden for the whole run of this form.
            picCloser.Visible = false;

            // Exactly one worker is started per form; btnFinish stays disabled from the designer
            // until a RunWorkerCompleted handler enables it.
            if (this._isUnInstall)
            {
                btnFinish.Text = "处理中...";
                this.bgwRollback.RunWorkerAsync();
              
            }
            else
            {
                this.btnFinish.Text = "处理中...";
                this.bgwInstall.RunWorkerAsync();
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not just this form, so the button is the exit point once
            // either worker has finished.
            Application.Exit();
        }

        private void WriteInfo(string info)
        {
            // New lines are prepended, so the newest message is always at the top of txtInfo.
            txtInfo.Text = info + Environment.NewLine + txtInfo.Text;
        }
        #endregion

        /// <summary>
        /// Runs on a worker thread. Every step reports through ReportProgress; any exception
        /// escaping a step lands in the outer catch, which reports it with -1 so the UI thread
        /// records the error and the completion handler starts rollback. Percentages 0 to 40 are
        /// reserved for extraction and are shown differently by bgwInstall_ProgressChanged.
        /// </summary>
        private void bgwInstall_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //1、安装系统文件
                LicenseHelper lic = new LicenseHelper();

                //1.2、检查安装包
                string cabFile = Path.Combine(Application.StartupPath, "Data1.cab");
                // The archive is expected beside the running executable; a missing file throws and
                // so triggers rollback before anything else is written.
                SILogger.WriteLog("安装位置：" + cabFile);
                if (File.Exists(cabFile))
                {
                    SILogger.WriteLog("开始进行解压...");

                    //解压安装包
                    using (ZipFile zip = ZipFile.Read(cabFile, new ReadOptions { Encoding = Encoding.GetEncoding("gb2312") }))
                    {
                        // Each extracted entry raises ZipFile_ExtractProgress, which maps entry
                        // counts onto 0 to 40 percent.
                        zip.ExtractProgress += new EventHandler<Ionic.Zip.ExtractProgressEventArgs>(ZipFile_ExtractProgress);
                        // Entries are written into SetupConfig.Location, replacing existing files
                        // without prompting.
                        zip.ExtractAll(SetupConfig.Location, ExtractExistingFileAction.OverwriteSilently);
                    }
                    SILogger.WriteLog("解压完成！");
                }
                else
                {
                    SILogger.WriteLog("安装包资源文件data1.cab丢失！安装中止！");
                    throw new Exception("安装包资源文件data1.cab丢失，安装无法继续进行，请检查安装包完整性！");
                }
                bgwInstall.ReportProgress(41, "文件解压完成，开始安装...");

                //1.2、生成注册信息
                bgwInstall.ReportProgress(42, "安装进度: 正在载入系统注册信息...");
                // Called here and again near the end; the second call rewrites the same Uninstall
                // key values with whatever SetupConfig holds by then. A count mismatch inside
                // throws and aborts the install.
                WriteInstallRegKey();

                //1.3、拷贝文件至system32
                CopyFileToSys();

                //还原upfile文件夹
                bgwRollback.ReportProgress(45, "卸载进度: 开始备份upfile文件夹...");
                // Runs after ExtractAll so that upload files saved by BackUpfile during an earlier
                // uninstall are copied over the freshly extracted package and cannot be
                // overwritten by it.
                RestoreUpfile(SetupConfig.Location);
                bgwRollback.ReportProgress(50, "卸载进度: 备份upfile文件夹完成...");

                //2、安装数据库
                if (SetupConfig.IsInstallDB)
                {
                    // The boolean result is not checked here, so a false return (empty database
                    // name or failed connection) lets the install continue; only exceptions from
                    // DBUpgrade abort it.
                    InstallDataBase();
                }

                //3、系统安装
                bgwInstall.ReportProgress(71, "安装进度: 检查当前操作系统...");
                SILogger.WriteLog("当前操作系统：" + Environment.OSVersion.VersionString);
                bgwInstall.ReportProgress(72, "安装进度: 当前操作系统：" + Environment.OSVersion.VersionString);

                // Filled by IsWebsiteExist when the site is already present.
                int dispositionSiteID = 0;
                string dispositionSite = SetupConfig.WebSite;

                if (SetupConfig.IsMultiDB)
                {
                    // In multi-database mode the site is named after the database, and the port
                    // comes from ServicesID; a non-numeric ServicesID makes Int32.Parse throw and
                    // the install rolls back.
                    dispositionSite = SetupConfig.DBName;
                    //多账套，接口统一端口
                    SetupConfig.SitePort = Int32.Parse(SetupConfig.ServicesID);
                }

                string hostport = string.Empty;
                // A true result means the port is already bound; hostport then holds the site that
                // uses it, and the install stops before any site is created.
                if (SIIisHelper.CheckPort(SetupConfig.SitePort, out hostport))
                {
                    throw new Exception(string.Format("端口[{0}]已被网站[{1}]占用，请在[高级设置]中改用其它端口重新安装", SetupConfig.SitePort, hostport));
                }
                
                try
                {
                    // When the site is missing it is created on SetupConfig.Location and SitePort,
                    // an application pool with the same name is created, and the site's
                    // DirectoryEntry is fetched so that pool can be assigned to it; the site must
                    // exist before GetWebSiteInfo can find it.
                    if (!SIIisHelper.IsWebsiteExist(dispositionSite, out dispositionSiteID))
                    {
                        bgwInstall.ReportProgress(72, "安装进度: 不存在" + dispositionSite + "的站点，正在创建此网站...");

                        SIIisHelper.CreateNewIISWebServer(dispositionSite, SetupConfig.Location, SetupConfig.SitePort);
                        SIIisHelper.CreateAppPool(dispositionSite);

                        DirectoryEntry deWebInfo = SIIisHelper.GetWebSiteInfo(dispositionSite);
                        SIIisHelper.AssignAppPool(deWebInfo, dispositionSite);

                        SILogger.WriteLog("创建" + dispositionSite + "站点成功");
                    }
                    else
                    {
                        // For an existing site the value returned through dispositionSiteID is
                        // stored in SitePort, which WriteWebConfig, WriteRegistryKey,
                        // CreateShortCuts and WriteSiteAddress all read afterwards.
                        SetupConfig.SitePort = dispositionSiteID;
                    }

                }
                catch (Exception ex)
                {
                    // An exception whose message contains "x80005000" after its first character
                    // is rethrown with a hint about the IIS 6 compatibility features. Any other
                    // exception from this block is rethrown as it is, so the install fails and
                    // rolls back.
                    if (ex.Message.IndexOf("x80005000") > 0)
                    {
                        throw new Exception("IIS组件安装不完全，请选择安装：“Web管理工具”->“IIS 6管理兼容性”->“IIS 元数据库”和“IIS 6配置兼容性”。\r\n异常信息：" + ex.Message);
                    }
                    throw;
                }

              

                bgwInstall.ReportProgress(72, "安装进度: 完成网站创建...");
                bgwInstall.ReportProgress(85, "安装进度: 正在配置系统信息...");
                // Must follow the site step because it writes SetupConfig.SitePort into
                // web.config, and that value may have just been replaced.
                WriteWebConfig();
                bgwInstall.ReportProgress(86, "安装进度: 系统配置信息配置完成...");

                //4、创建注册表
                bgwInstall.ReportProgress(95, "安装进度: 正在进行最后配置...");
                WriteRegistryKey();
                WriteInstallRegKey();
                if (SetupConfig.IsDesktopLink)
                {
                    //创建快捷方式
                    bgwInstall.ReportProgress(96, "安装进度: 正在创建系统快捷方式...");
                    CreateShortCuts(SetupConfig.IsDesktopLink);
                }
                 WriteSiteAddress();
                bgwInstall.ReportProgress(100, "安装进度: 安装完成！");
            }
            catch (Exception ex)
            {
                SILogger.WriteLog("安装出错：" + ex.Message);
                SILogger.WriteErrorFile(ex);
                // A negative percentage is the error signal; bgwInstall_ProgressChanged treats any
                // value below zero as a failure and keeps UserState as the message.
                bgwInstall.ReportProgress(-1, ex.Message);
            }
        }

        private void bgwInstall_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork returns; DoWork catches its own exceptions, so
            // success or failure is known only from _meetErr.
            SILogger.WriteLog(string.Format("安装出错，正在回滚 _meetErr:{0}",this._meetErr));
            if (_meetErr)
            {
                MessageBox.Show(this, _errMsg, SetupConfig.AppName);
                // Rollback runs on the second worker; its completion handler sees the 正在回滚 text
                // set on the error path and labels the button accordingly.
                this.bgwRollback.RunWorkerAsync();
            }
            else
            {
                this.btnFinish.Text = "安装完成";
                this.btnFinish.Enabled = true;
            }
        }

        private void bgwInstall_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Error reports put the message into the log box, change the button text to 正在回滚 and
            // record the failure for the completion handler.
            if (e.ProgressPercentage < 0)
            {
                WriteInfo(e.UserState.ToString());
                btnFinish.Text = "正在回滚";

                _meetErr = true;
                _errMsg = e.UserState.ToString();
            }
            else
            {
                this.lblInfo.Text = e.UserState.ToString();

                // Extraction progress replaces the whole text box instead of appending. Example: a
                // report of 10 shows (int)(10 / 40 * 100) = 25, so the box reads the extraction
                // text with 25%.
                if (e.ProgressPercentage <= 40)
                {
                    txtInfo.Text = "正在解压系统所需文件  " + ((int)(e.ProgressPercentage / 40m * 100)).ToString() + "% ...";
                }
                else
                {
                    WriteInfo(e.UserState.ToString());
                }

                // The bar is driven by the raw percentage; reports within this worker are not
                // strictly increasing (WriteSiteAddress reports 60 after 98), so the bar can move
                // backwards.
                progressBar1.Maximum = 100;
                progressBar1.Value = e.ProgressPercentage;
            }
        }

        private void ZipFile_ExtractProgress(object sender, Ionic.Zip.ExtractProgressEventArgs e)
        {
            // Guards the division when the archive reports no entries.
            if (e.EntriesTotal > 0)
            {
                // Scales extraction into 0 to 40 percent. Example: 30 of 120 entries extracted
                // gives 30 / 120 * 40 = 10.
                bgwInstall.ReportProgress((int)(e.EntriesExtracted / (decimal)e.EntriesTotal * 40), "正在解压：" + e.CurrentEntry.FileName + "...");
            }
        }

        /// <summary>
        /// Stops IIS so the DLLs are not held open, replaces issfsce4g.dll in System32 from the
        /// LockService folder, then moves LOCKSISS.DLL from bin into System32 when it exists.
        /// Errors are only logged, so the install carries on even if a copy fails.
        /// </summary>
        public void CopyFileToSys()
        {

            try
            {
                try
                {
                    // The two-second pause after stopping IIS gives the service time to release
                    // the files before they are deleted.
                    SIIisHelper.StopIIS();
                    System.Threading.Thread.Sleep(2000);

                    //1、注册 issfsce4g.dll 到system32目录
                    string filename = "issfsce4g.dll";
                    string file = Path.Combine(SetupConfig.Location, @"LockService\" + filename);
                    SILogger.WriteLog("复制" + Path.Combine(SetupConfig.Location, @"LockService\" + filename + "到System32目录"));
                    string Dir = Environment.GetFolderPath(Environment.SpecialFolder.System);
                    // If the old System32 copy cannot be deleted, IIS is stopped again and the
                    // code waits once more; File.Copy without overwrite then throws if the old
                    // file is still there, and that exception is only logged.
                    try
                    {
                        if (File.Exists(Path.Combine(Dir, filename)))
                        {
                            File.Delete(Path.Combine(Dir, filename));
                        }
                    }
                    catch
                    {
                        SIIisHelper.StopIIS();
                        System.Threading.Thread.Sleep(2000);
                    }
                    // Copied, not moved, so the LockService folder in the install location keeps
                    // its copy.
                    File.Copy(file, Path.Combine(Dir, filename));
                    SILogger.WriteLog("完成复制" + Path.Combine(SetupConfig.Location, @"LockService\" + filename) + "到System32目录");

                    //2、更新dll文件
                    filename = "LOCKSISS.DLL";
                    file = Path.Combine(SetupConfig.Location, @"bin\" + filename);
                    if (File.Exists(file))
                    {
                        SILogger.WriteLog("复制" + Path.Combine(SetupConfig.Location, @"bin\" + filename + "到System32目录"));                        
                        Dir = Environment.GetFolderPath(Environment.SpecialFolder.System);
                        try
                        {
                            if (File.Exists(Path.Combine(Dir, filename)))
                            {
                                File.Delete(Path.Combine(Dir, filename));
                            }
                        }
                        catch
                        {
                            SIIisHelper.StopIIS();
                            System.Threading.Thread.Sleep(2000);
                        }
                        // Unlike the first DLL this one is moved, so it no longer remains in the
                        // bin folder afterwards.
                        File.Move(file, Path.Combine(Dir, filename));
                        SILogger.WriteLog("完成复制" + Path.Combine(SetupConfig.Location, @"bin\" + filename) + "到System32目录");
                    }
                    // IIS is started here on success and again in the finally block, so it is
                    // restarted even when a copy throws.
                    SIIisHelper.StartIIS();
                }
                catch (System.Exception ex)
                {
                    SILogger.WriteLog("复制文件时遇到错误：" + ex.Message);
                }
             
            }
            finally
            {
                SIIisHelper.StartIIS();
            }
        }

        /// <summary>
        /// 备份upfile文件
        /// </summary>
        /// <param name="webPath">网站路径</param>
        public void BackUpfile(string webPath)
        {
            string path = string.Empty;
            // A blank path skips the backup entirely, so nothing is written under the log folder.
            if (string.IsNullOrWhiteSpace(webPath))
            {
                return;
            }

            path = webPath + @"\upfile";
            SILogger.WriteLog(string.Format("备份{0} 文件夹 到{1}", path, SILogger.LogPath + @"\upfile"));
            if (Directory.Exists(path))
            {
                FolderHelper.Copy(path, SILogger.LogPath, true);
                System.Threading.Thread.Sleep(300);
                SILogger.WriteLog("备份upfile文件成功");
            }
        }

        /// <summary>
        /// 还原upfile文件
        /// </summary>
        /// <param name="webPath">网站路径</param>
        public void RestoreUpfile(string webPath)
        {
            if (string.IsNullOrWhiteSpace(webPath))
            {
                return;
            }

            var backPath = SILogger.LogPath + @"\upfile";
            // If no backup exists, for example on a first install, nothing is restored and no
            // error is raised.
            if (Directory.Exists(backPath))
            {
                FolderHelper.Copy(backPath, webPath, true);
                System.Threading.Thread.Sleep(300);
                SILogger.WriteLog("还原upfile文件成功");
            }
         
        }

        #region 数据库处理
        /// <summary>
        /// SQL 字符串常量转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so the value can sit inside a '...' SQL literal. Example:
            // O'Brien becomes O''Brien. Null stays null, which string concatenation then treats as
            // empty.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// SQL 标识符转义
        /// </summary>
        private static string SqlName(string value)
        {
            // Wraps a name in brackets and doubles any closing bracket. Example: a]b becomes
            // [a]]b]; null becomes [].
            return "[" + (value ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 安装数据库
        /// </summary>
        private bool InstallDataBase()
        {
            //更新数据库结构
            return DBUpgrade();
        }
        /// <summary>
        /// 升级数据库
        /// </summary>
        /// <returns></returns>
        private bool DBUpgrade()
        {

            // An empty or blank database name stops the upgrade with a message box and a false
            // result rather than an exception.
            if (SetupConfig.DBName.Trim() == "")
            {
                MessageBox.Show("数据库名为空！");
                return false;
            }

            bgwInstall.ReportProgress(41, "安装进度: 开始升级数据库...");
            SILogger.WriteLog("--开始升级数据库");

            // SIDBHelper is configured through static properties, so these assignments decide the
            // connection used by every SIDBHelper call made after them, including ones in other
            // methods.
            SIDBHelper.Server = SISqlServer.ServerName;
            SIDBHelper.DataBaseName = SetupConfig.DBName.Trim();
            SIDBHelper.UserName = SetupConfig.DBUser;
            SIDBHelper.Password = SetupConfig.DBUsrPwd;
            SILogger.WriteLog("Server=" + SISqlServer.ServerName + ";Database=" + SetupConfig.DBName);

            bgwInstall.ReportProgress(42, "安装进度: 测试数据库连接...");
            // A failed connection test also returns false without throwing, so the install worker
            // continues past the database step.
            if (!SIDBHelper.TestConnect())
            {
                MessageBox.Show(this, "连接数据库失败，请检查连接信息是否正确？", SetupConfig.AppName);
                return false;
            }

            //执行 SQLUpgrade 中的所有升级脚本
            try
            {
                List<string> dic = new List<string>();

                // The four embedded scripts are appended in this fixed order, and ExecuteSqlTran
                // receives the batches in list order: schema, views, data, then produce.
                ReadScripts("EVMETOR.SR9.Setup.Resources.SQLUpgrade.schema.sql", dic);
                ReadScripts("EVMETOR.SR9.Setup.Resources.SQLUpgrade.views.sql", dic);
                ReadScripts("EVMETOR.SR9.Setup.Resources.SQLUpgrade.data.sql", dic);
                ReadScripts("EVMETOR.SR9.Setup.Resources.SQLUpgrade.produce.sql", dic);

                SIDBHelper.ExecuteSqlTran(dic);

                bgwInstall.ReportProgress(60, "安装进度: 数据库升级成功!");
                SILogger.WriteLog("--数据库升级完成");
                return true;
            }

            catch (Exception ex)
            {
                SILogger.WriteLog(ex.Message);
                // Rethrowing with a new Exception keeps only the message; the outer catch in
                // bgwInstall_DoWork then reports it and triggers rollback.
                throw new Exception(ex.Message);
            }
        }

        private void ReadScripts(string file, List<string> dic)
        {
            string[] resources = Assembly.GetExecutingAssembly().GetManifestResourceNames();

            // A missing resource name throws ArgumentException, which aborts the upgrade and,
            // through DBUpgrade, the install.
            if (!resources.Contains(file))
            {
                throw new ArgumentException(string.Format("找不到系统初始化文件:{0}", file));
            }

            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(file))
            {
                // Encoding.Default is used unless the stream starts with a byte order mark,
                // because detection of one is enabled.
                StreamReader reader = new StreamReader(stream, Encoding.Default, true);
                string text = reader.ReadToEnd();
                string[] tmp;
                // Splitting is plain and case-sensitive, so every occurrence of the uppercase text
                // GO ends a batch, wherever it appears; empty pieces are dropped.
                tmp = text.Split(new string[] { "GO" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var item in tmp)
                {
                    var itemTmp = item.TrimStart('\r', '\n');
                    var itemTmp1 = itemTmp.TrimEnd('\r', '\n');
                    // Removes line comments that start with -- and run up to the next CRLF; at
                    // least one character must follow the dashes, and a comment on a batch's last
                    // line is kept because its trailing CRLF was trimmed off.
                    itemTmp1 = Regex.Replace(itemTmp1, @"--(?<any>.+?)\r\n", "");

                    if (itemTmp1.StartsWith("/*") && itemTmp1.EndsWith("*/"))
                        continue;
                    else
                    {
                        // Whitespace-only batches are not added, so the list holds only executable
                        // text.
                        if (!string.IsNullOrWhiteSpace(itemTmp1))
                        {
                            dic.Add(itemTmp1);
                        }
                    }
                }
            }

        }


        /// <summary>
        /// 更新约课系统访问地址
        /// </summary>
        private bool WriteSiteAddress()
        {

            // Same guard and connection setup as DBUpgrade; the static SIDBHelper settings are
            // reassigned here before use.
            if (SetupConfig.DBName.Trim() == "")
            {
                MessageBox.Show("数据库名为空！");
                return false;
            }

            bgwInstall.ReportProgress(97, "安装进度: 开始更新数据库...");
            SILogger.WriteLog("--开始更新数据库");

            SIDBHelper.Server = SISqlServer.ServerName;
            SIDBHelper.DataBaseName = SetupConfig.DBName.Trim();
            SIDBHelper.UserName = SetupConfig.DBUser;
            SIDBHelper.Password = SetupConfig.DBUsrPwd;
            SILogger.WriteLog("Server=" + SISqlServer.ServerName + ";Database=" + SetupConfig.DBName);

            bgwInstall.ReportProgress(98, "安装进度: 测试数据库连接...");
            if (!SIDBHelper.TestConnect())
            {
                MessageBox.Show(this, "连接数据库失败，请检查连接信息是否正确？", SetupConfig.AppName);
                return false;
            }


            try
            {
                List<string> dic = new List<string>();

                string serverip = "http://" + SetupConfig.SiteIP + ":" + SetupConfig.SitePort;
                // Update-or-insert by sys_var_id, so running the install twice leaves one row per
                // key; RemoveSiteAddress deletes these same two keys during uninstall.
                dic.Add(string.Format( @"IF EXISTS(select * from t_sys_system  where sys_var_id = '{0}')
                                            UPDATE t_sys_system SET sys_var_value = '{1}' WHERE sys_var_id = '{0}'
                                        ELSE
                                            INSERT INTO t_sys_system(sys_var_id, sys_var_value, sys_var_name) VALUES('{0}','{1}','{2}') ",
                                                             "web_serverip", SqlText(serverip), "B/S访问地址"));
                dic.Add(string.Format(@"IF EXISTS(select * from t_sys_system  where sys_var_id = '{0}')
                                            UPDATE t_sys_system SET sys_var_value = '{1}' WHERE sys_var_id = '{0}'
                                        ELSE
                                            INSERT INTO t_sys_system(sys_var_id, sys_var_value, sys_var_name) VALUES('{0}','{1}','{2}') ",
                                                             "web_supp_serverip", SqlText(serverip), "B/S访问地址"));

                SIDBHelper.ExecuteSqlTran(dic);
               
                // Reports 60 although the install is near its end; the progress handler sets the
                // bar to whatever value arrives.
                bgwInstall.ReportProgress(60, "安装进度: 数据库更新成功!");
                SILogger.WriteLog("--数据库更新完成");
                return true;
            }

            catch (Exception ex)
            {
                SILogger.WriteLog(ex.Message);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 恢复数据库
        /// </summary>
        private void RestoreDatabase()
        {
            // Restores the packaged .bak over the configured database: reads the backup's logical
            // file names, drops any existing database of that name, restores with MOVE into
            // DBPath, then sets two database options on servers whose major version is 9 or 10.
            string logicalName, logicalLogName;
            SILogger.WriteLog("--开始恢复数据库");

            bgwInstall.ReportProgress(47, "安装进度: 开始恢复数据库...");
            string dbPath = SetupConfig.DBPath;

            bgwInstall.ReportProgress(47, "安装进度: 获取数据库逻辑名...");
            string[] logicalNames = GetLogicalName();

            // GetLogicalName always returns two slots; when the backup lists no files both are
            // null, and this throws before any database is dropped.
            if (logicalNames.Length == 0 || string.IsNullOrEmpty(logicalNames[0]) || string.IsNullOrEmpty(logicalNames[1]))
                throw new Exception("数据库逻辑名不存在");
            logicalName = logicalNames[0];
            logicalLogName = logicalNames[1];

            bgwInstall.ReportProgress(48, "安装进度: 逻辑名1" + logicalName + "...");
            bgwInstall.ReportProgress(48, "安装进度: 逻辑名2" + logicalLogName + "...");

            //还原数据库
            string restoreText = "RESTORE DATABASE " + SqlName(SetupConfig.DBName) + " FROM DISK = '" + SqlText(SetupConfig.Location + "\\" + SetupConfig.WebSite + ".bak") + "'  WITH replace, MOVE '" + SqlText(logicalName) + "' TO '" + SqlText(dbPath + "\\" + SetupConfig.DBName + ".mdf") + "', MOVE '" + SqlText(logicalLogName) + "' TO '" + SqlText(dbPath + "\\" + SetupConfig.DBName + ".ldf") + "' ";
            SILogger.WriteLog(restoreText);

            bgwInstall.ReportProgress(49, "安装进度: 正在装入数据库...");
            // The drop runs from master so the target database is not in use by this connection;
            // the restore on the next line then uses WITH REPLACE.
            SIDBHelper.ExecuteSql("USE MASTER IF EXISTS (SELECT NAME FROM SYSDATABASES WHERE NAME='" + SqlText(SetupConfig.DBName) + "') DROP DATABASE " + SqlName(SetupConfig.DBName));
            SIDBHelper.ExecuteSql(restoreText);
            bgwInstall.ReportProgress(53, "安装进度: 数据库装入成功...");

            //只有指定版本才做日志数据库选项
            string servVersion = SISqlServer.GetServerVersion(false);
            // Keeps the text before the first dot. Example: 10.50.1600 gives 10. A version string
            // with no dot makes Substring throw.
            servVersion = servVersion.Substring(0, servVersion.IndexOf("."));
            SILogger.WriteLog("db_option " + servVersion);
            bgwInstall.ReportProgress(54, "安装进度: 正在设置数据库属性...");
            if (servVersion == "9" || servVersion == "10")
            {
                // Failures of sp_dboption are logged and ignored, so a restored database is kept
                // even if the options cannot be set.
                try
                {
                    SILogger.WriteLog("exec sp_dboption N'" + SqlText(SetupConfig.DBName) + "', N'trunc. log', N'true'");
                    SIDBHelper.ExecuteSql("exec sp_dboption N'" + SqlText(SetupConfig.DBName) + "', N'trunc. log', N'true'");
                    SILogger.WriteLog("exec sp_dboption N'" + SqlText(SetupConfig.DBName) + "', N'bulkcopy', N'true'");
                    SIDBHelper.ExecuteSql("exec sp_dboption N'" + SqlText(SetupConfig.DBName) + "', N'bulkcopy', N'true'");
                }
                catch (Exception ex)
                {
                    SILogger.WriteLog("db_option error " + ex.Message);
                }
            }
            bgwInstall.ReportProgress(55, "安装进度: 设置数据库属性完成...");
            SILogger.WriteLog("--完成恢复数据库");
        }

        /// <summary>
        /// 得到数据库的逻辑文件名
        /// </summary>
        /// <returns></returns>
        private string[] GetLogicalName()
        {
            SILogger.WriteLog("--开始得到数据库逻辑名");
            DataTable dt = new DataTable();
            string backFile = Path.Combine(SetupConfig.Location, SetupConfig.WebSite + ".bak");
            // SqlText is applied twice because the path sits inside a literal that is itself
            // inside the EXECUTE literal. Example: a'b becomes a''''b, which the outer literal
            // turns into a''b and the inner statement reads as a'b.
            string restoreSql = string.Format("EXECUTE('restore filelistonly from disk=''{0}''')", SqlText(SqlText(backFile)));
            SILogger.WriteLog(restoreSql);
            dt = SIDBHelper.GetData(restoreSql);
            // RESTORE FILELISTONLY returns a Type column where data files are D and log files L,
            // so ascending order puts the data file first and the log file second.
            DataRow[] dr = dt.Select("1=1", "type asc");
            string[] lName = new string[2];
            // With no rows both slots stay null; RestoreDatabase checks for that.
            if (dr.Length > 0)
            {
                lName[0] = dr[0][0].ToString();
                lName[1] = dr[1][0].ToString();
            }
            SILogger.WriteLog("--完成得到数据库逻辑名");
            return lName;
        }

        /// <summary>
        /// 建立用户名
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="userPwd"></param>
        /// <returns></returns>
        public bool CreateDBUserName(string userName, string userPwd)
        {

            SILogger.WriteLog("--开始创建默认的用户名");
            // An existing login is left untouched, including its password and roles; the method
            // then still returns true.
            bool isHaveLogin = SIDBHelper.Exists("use master select sid from master.dbo.syslogins where name='" + SqlText(userName) + "'");
            if (!isHaveLogin)
            {
                try
                {
                    //创建登录名
                    SIDBHelper.ExecuteSql("use master exec sp_addlogin '" + SqlText(userName) + "','" + SqlText(userPwd) + "'");
                    // The new login is added to the sysadmin, securityadmin and serveradmin server
                    // roles; any failure is logged and replaced by a generic exception.
                    SIDBHelper.ExecuteSql("use master exec sp_addsrvrolemember N'" + SqlText(userName) + "',sysadmin");
                    SIDBHelper.ExecuteSql("use master exec sp_addsrvrolemember N'" + SqlText(userName) + "', securityadmin");
                    SIDBHelper.ExecuteSql("use master exec sp_addsrvrolemember N'" + SqlText(userName) + "', serveradmin");

                    SILogger.WriteLog("--完成创建默认的用户名");
                }
                catch (System.Exception ex)
                {
                    SILogger.WriteLog(ex.Message);
                    throw new Exception("创建登录名出现异常");
                }
            }

            return true;
        }


        /// <summary>
        /// 保存更新记录
        /// </summary>
        public void SaveInstallRecord()
        {
            SILogger.WriteLog("--开始保存安装记录到数据库");
            String strSQlExecute = string.Empty;

            // Only the database name is set here; server, user and password keep whatever
            // SIDBHelper was last given.
            SIDBHelper.DataBaseName = SetupConfig.DBName;
            SILogger.WriteLog("Server=" + SISqlServer.ServerName + ";Database=" + SetupConfig.DBName);
            SIDBHelper.TestConnect();

            object oCount = SIDBHelper.GetSingle("select count(1) from t_sys_system");
            int iCount = 0;
            int.TryParse(oCount.ToString(), out iCount);

            #region 插入安装记录限制id
            //注:写入当前时间
            bool bIspos_enter_new = SIDBHelper.Exists("select 1 from t_sys_system where sys_var_id = 'pos_enter_new'");
            // Update-or-insert on the pos_enter_new key, storing the current time passed through
            // LicenseHelper.PbEncrypt.
            if (!bIspos_enter_new)
            {
                strSQlExecute = "insert into t_sys_system(sys_var_id,sys_var_name,sys_var_value,is_changed,sys_ver_flag) VALUES('pos_enter_new','10086pos_enter_new','" + LicenseHelper.PbEncrypt(DateTime.Now) + "','否','')";
                SILogger.WriteLog(strSQlExecute);
                SIDBHelper.ExecuteSql(strSQlExecute);
            }
            else
            {
                strSQlExecute = " update t_sys_system set sys_var_value ='" + LicenseHelper.PbEncrypt(DateTime.Now) + "' where sys_var_id = 'pos_enter_new'";
                SILogger.WriteLog(strSQlExecute);
                SIDBHelper.ExecuteSql(strSQlExecute);
            }
            #endregion
            SILogger.WriteLog("--完成保存安装记录到数据库");
        }

        #endregion

        #region Iis处理方法

        /// <summary>
        /// 创建或替换一个虚拟目录
        /// </summary>
        /// <param name="website">网站名</param>
        /// <param name="virDirName">虚拟目录名称</param>
        /// <param name="pathToRoot">虚拟目录所在路径</param>
        /// <param name="poolFrameworkVer">新建应用程序所属的应用程序池运行DotNet的版本号</param>
        public void CreateVirtualDir(string website, string virDirName, string pathToRoot, string poolFrameworkVer)
        {
            // Exceptions are logged and swallowed, so a failed virtual directory never stops the
            // caller.
            try
            {
                SILogger.WriteLog("--开始创建虚拟目录:" + website + "\r\n" + virDirName + "\r\n" + pathToRoot);
                // When pathToRoot does not exist nothing is created and nothing is logged beyond
                // the start line.
                if (Directory.Exists(pathToRoot))
                {
                    //虚拟目录在服务器中显示的名称
                    string alias = virDirName;
                    //关于匿名登陆的设置
                    var authenticationVdirInfo = SIIisHelper.GetDefaultVirtualDirSetting(pathToRoot, alias);

                    //创建虚拟目录
                    if (SIIisHelper.GetVirtualDir(website, alias))
                    {
                        SILogger.WriteLog("--存在，重建");
                        //删除指定虚拟目录
                        SIIisHelper.DeleteVirtualDir(website, alias);
                        SIIisHelper.CreateNewVirtualDir(website, alias, pathToRoot, poolFrameworkVer, authenticationVdirInfo);
                        SILogger.WriteLog("--完成创建虚拟目录IIS6");
                    }
                    else
                    {
                        SILogger.WriteLog("--不存在，新建");
                        SIIisHelper.CreateNewVirtualDir(website, alias, pathToRoot, poolFrameworkVer, authenticationVdirInfo);
                        SILogger.WriteLog("--完成创建虚拟目录IIS6");
                    }

                }
            }
            catch (Exception ex)
            {
                SILogger.WriteLog(ex.Message);
            }
        }
        #endregion

        #region 配置文件处理方法

        /// <summary>
        /// 更新入口程序
        /// </summary>
        private void WriteWebConfig()
        {
            try
            {
                SILogger.WriteLog("--开始修改数据库连接字符串");

                // A server name ending in ,1443 has those five characters removed before use.
                // Example: HOST,1443 becomes HOST; any other name is used as it is.
                string dataSource = SISqlServer.ServerName.EndsWith(",1443") ? SISqlServer.ServerName.Remove(SISqlServer.ServerName.Length - 5) : SISqlServer.ServerName;
                // The user ID and password written to web.config are the DES-encrypted sa name and
                // SA password from SISqlServer, not SetupConfig.DBUser.
                string connectionString = string.Format("Persist Security Info=False;Data Source={0};database={1};User ID={2};Password={3};Packet Size=4096;Pooling=true;Max Pool Size=500;Min Pool Size=1",
                    dataSource, SetupConfig.DBName,  LicenseHelper.DESEncrypt("sa"), LicenseHelper.DESEncrypt(SISqlServer.SAPassword));

                SIXmlHelper xmlDoc = new SIXmlHelper(XmlType.WebConfig, SetupConfig.Location);
                xmlDoc.ModifyWebConfigConnectionString("DefaultConnection", connectionString);
                // The site port is passed as a string so web.config reflects the SitePort value
                // current at this point.
                xmlDoc.ModifyWebConfigAuthentication(SetupConfig.SitePort.ToString());
                xmlDoc.Save();
                SILogger.WriteLog("--完成修改数据库连接字符串");
            }
            catch (Exception ex)
            {
                SILogger.WriteLog(ex.Message);
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region 注册表操作方法
        /// <summary>
        /// 更新注册表
        /// </summary>
        private  void WriteRegistryKey()
        {
            // Writes the install folder, database name, web address, SQL server name and version
            // under SetupConfig.RegKey; WriteInstallRegKey stores that key path in its
            // RegisterInfo value.
            SILogger.WriteLog("--写入注册表");
            string RegKeySub = SetupConfig.RegKey;
            SIRegHelper.SetRegistryKey(RegKeySub, "Directory", SetupConfig.Location);
            SIRegHelper.SetRegistryKey(RegKeySub, "DataBase", SetupConfig.DBName);
            SIRegHelper.SetRegistryKey(RegKeySub, "WebAddress", string.Format("http://{0}:{1}",SetupConfig.SiteIP,SetupConfig.SitePort));
            SIRegHelper.SetRegistryKey(RegKeySub, "ServerName", SISqlServer.ServerName);
            SIRegHelper.SetRegistryKey(RegKeySub, "Version", SetupConfig.Version);
            SILogger.WriteLog("--完成写入注册表");
        }

        private void WriteInstallRegKey()
        {
            SILogger.WriteLog("写产品GUID注册信息");
            // The product GUID becomes a subkey of the Windows Uninstall key; uninstall later
            // checks its ProductID value and reads InstallLocation from it.
            string regPath = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\";
            string regSub = regPath + SetupConfig.ProductGuid;


            long count = 0;
            AppVersion version = AppVersion.TryParse(Assembly.GetExecutingAssembly().GetName().Version.ToString(), true);
            count += SIRegHelper.SetRegistryKey(regSub, "DisplayName", SetupConfig.AppName + " " + SetupConfig.ProductName);
            // Points at a Setup executable in the startup folder with the product GUID as its
            // argument.
            count += SIRegHelper.SetRegistryKey(regSub, "UninstallString", Application.StartupPath + "\\Setup " + SetupConfig.ProductGuid );
            count += SIRegHelper.SetRegistryKey(regSub, "DisplayVersion", version.ToString());
            count += SIRegHelper.SetRegistryKey(regSub, "Publisher", "示例软件有限公司");
            count += SIRegHelper.SetRegistryKey(regSub, "URLInfoAbout", "http://www.vendor.example/");
            // Stored as an eight-digit year, month, day string.
            count += SIRegHelper.SetRegistryKey(regSub, "InstallDate", DateTime.Now.Date.ToString("yyyyMMdd"));
            count += SIRegHelper.SetRegistryKey(regSub, "InstallLocation", SetupConfig.Location);

            count += SIRegHelper.SetRegistryKey(regSub, "ProductID", SetupConfig.ProductGuid);
            count += SIRegHelper.SetRegistryKey(regSub, "Brand", SetupConfig.Brand);
          
            count += SIRegHelper.SetRegistryKey(regSub, "ProductName", SetupConfig.ProductName);
            count += SIRegHelper.SetRegistryKey(regSub, "FullName", SetupConfig.AppName + " " + SetupConfig.ProductName);
            count += SIRegHelper.SetRegistryKey(regSub, "AppCode", SetupConfig.AppCode);
            count += SIRegHelper.SetRegistryKey(regSub, "DBName", SetupConfig.DBName);
            count += SIRegHelper.SetRegistryKey(regSub, "RegisterInfo", SetupConfig.RegKey);

            count += SIRegHelper.SetRegistryKey(regSub, "ServiceApp", SetupConfig.LockSrvAppName);
            count += SIRegHelper.SetRegistryKey(regSub, "ServiceName", SetupConfig.LockSrvName);
            count += SIRegHelper.SetRegistryKey(regSub, "ServerName", SISqlServer.ServerName);
            // The sum is compared with 17, the number of SetRegistryKey calls above, so adding or
            // removing a value means changing this number as well.
            if (count != 17)
            {
                throw new Exception("写入产品GUID注册信息失败，请查看错误日志");
            }
            SILogger.WriteLog("完成写产品GUID注册信息");
        }
        #endregion

        #region 快捷方式创建方法
        /// <summary>
        /// 创建快捷方式
        /// </summary>
        public static void CreateShortCuts(bool createDesktopShortcut)
        {
            try
            {
                SILogger.WriteLog("--创建快捷键方式");
                string webSite = string.Empty;
                webSite = string.Format("http://{0}:{1}", SetupConfig.SiteIP, SetupConfig.SitePort);

                IWshRuntimeLibrary.WshShellClass shell = new IWshRuntimeLibrary.WshShellClass();
                if (createDesktopShortcut)
                {
                    // The shortcut file is ProductName.lnk, the name both RemoveShortcut forms delete.
                    IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + string.Format("\\{0}.lnk", SetupConfig.ProductName));
                    // The shortcut starts Internet Explorer with the site address as its argument
                    // rather than pointing at a file in the install folder.
                    shortcut.TargetPath = "%ProgramFiles%\\Internet Explorer\\IEXPLORE.EXE";
                    shortcut.Arguments = webSite;
                    shortcut.WorkingDirectory = SetupConfig.Location;
                    shortcut.IconLocation =Path.Combine( SetupConfig.Location, "favicon.ico");
                    // WindowStyle 1 opens the browser in a normal window.
                    shortcut.WindowStyle = 1;
                    shortcut.Save();

                }

                SILogger.WriteLog("--完成创建快捷键方式");
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                SILogger.WriteErrorFile(ex);
            }

        }

        public static void AddToFavorites()
        {
        }

        #endregion







        private void bgwRollback_DoWork(object sender, DoWorkEventArgs e)
        {
            // A non-empty UnProductList switches to batch uninstall, one pass per product,
            // followed by a single database cleanup; otherwise the single configured product is
            // removed.
            if (SetupConfig.UnProductList.Count > 0)
            {
                int index = 0;
                // The rollback progress handler only ever lowers the bar, so it is set to 100
                // first and then counts down.
                progressBar1.Value = 100;
                foreach (UnProductModel item in SetupConfig.UnProductList)
                {
                    index++;
                    UnInstallMultiProcess(item, SetupConfig.UnProductList.Count, index);
                }
                // Runs once after all products, against the database in SetupConfig rather than
                // per product.
                RemoveSiteAddress();
                bgwRollback.ReportProgress(0, "卸载进度: 卸载完成！");
                SILogger.WriteLog("卸载结束！");
            }
            else
            {
                UnInstallProcess();
            }
        }

        /// <summary>
        /// Maps a per-product countdown (100 down to 0) into that product's slice of the overall
        /// bar. Example: 4 products, product 2, progress 80 gives 100 / 4 * (4 - 1 - 0.2) = 25 *
        /// 2.8 = 70. Product 1 at 100 gives 100.
        /// </summary>
        private int GetProgress(decimal progress, decimal maxCount, int index)
        {
            decimal percent = 100 / maxCount * (maxCount - (index - 1) - (1 - (progress / 100)));
            // Convert.ToInt32 on a decimal rounds to the nearest integer, taking the even one on a
            // tie.
            return Convert.ToInt32(percent);
        }
        /// <summary>
        /// 批量卸载 相关操作
        /// </summary>
        private void UnInstallMultiProcess(UnProductModel model, int maxCount, int index)
        {
            // Any exception for this product is logged and swallowed, so the loop in
            // bgwRollback_DoWork moves on to the next product.
            try
            {
                bgwRollback.ReportProgress(GetProgress(100, maxCount, index), "========================================================================");
                bgwRollback.ReportProgress(GetProgress(100, maxCount, index), string.Format("开始卸载：[{0}]...", model.Name));

                //5、删除虚拟目录
                SILogger.WriteLog("删除虚拟目录");
                string webSiteName = model.WebSite;

                // These two reports are not scaled with GetProgress; because the handler ignores
                // values above the current bar, they move the bar only when it is still above 95
                // or 90.
                bgwRollback.ReportProgress(95, "卸载进度: 开始备份upfile文件夹...");
                BackUpfile(model.Location);
                bgwRollback.ReportProgress(90, "卸载进度: 备份upfile文件夹完成...");

                // On Windows 5.1 only the virtual directory named after the site is removed from
                // the default site; on other versions the whole site is deleted when it exists.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor == 1)
                {
                    //XP
                    bgwRollback.ReportProgress(GetProgress(80, maxCount, index), "卸载进度: 开始删除虚拟目录...");
                    if (SIIisHelper.IsWebsiteExist("默认网站"))
                    {
                        SIIisHelper.DeleteVirtualDir("默认网站", webSiteName);
                    }
                    bgwRollback.ReportProgress(GetProgress(60, maxCount, index), "卸载进度: 删除虚拟目录完成...");
                }
                else
                {
                    bgwRollback.ReportProgress(GetProgress(80, maxCount, index), "卸载进度: 开始删除虚拟目录...");
                    if (SIIisHelper.IsWebsiteExist(webSiteName))
                    {
                        SIIisHelper.DelWebSite(webSiteName);
                    }
                    bgwRollback.ReportProgress(GetProgress(60, maxCount, index), "卸载进度: 删除虚拟目录完成...");
                }
                SILogger.WriteLog("虚拟删除完成！");

                //6、清除安装信息
                SILogger.WriteLog("开始删除产品安装信息！");
                bgwRollback.ReportProgress(GetProgress(40, maxCount, index), "卸载进度: 开始删除产品安装信息...");

                try
                {
                    string RegKeyTemp = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
                    // The ProductID value is used as the marker that WriteInstallRegKey ran for
                    // this GUID; without it neither files nor the registry key are removed.
                    if (SIRegHelper.IsRegKeyExists(RegKeyTemp + model.Guid, "ProductID"))
                    {
                        // A blank or very short location is not deleted. Example: C:\ has 3
                        // characters and is skipped; only paths longer than 5 characters reach
                        // DeleteWebFile.
                        if (!string.IsNullOrWhiteSpace(model.Location)&& model.Location.Length >5)
                        {
                            DeleteWebFile(model.Location);
                        }
                       
                        // The product's Uninstall subkey is removed after its files, so a failed
                        // delete above skips the key removal too.
                        SIRegHelper.DelRegistryTree(RegKeyTemp, model.Guid);
                    }
                }
                catch (System.Exception ex)
                {
                    SILogger.WriteLog("卸载异常！" + ex.Message);
                }

                //6、清除快捷键
                bgwRollback.ReportProgress(GetProgress(20, maxCount, index), "卸载进度: 删除快捷方式...");
                // Only the desktop link named after the product is removed, unlike the
                // single-product path.
                RemoveShortcut(model.ProductName);

                bgwRollback.ReportProgress(GetProgress(10, maxCount, index), string.Format("卸载：[{0}] 成功...", model.Name));
                

            }
            catch (Exception ex)
            {
                SILogger.WriteLog("卸载异常！" + ex.Message);
            }
        }

        /// <summary>
        /// 单个卸载 相关操作
        /// </summary>
        private void UnInstallProcess()
        {
            try
            {
                //1、卸载处理
                LicenseHelper lic = new LicenseHelper();
                // Resets the bar to 100 when it is near zero, so the countdown reports of 95, 90
                // and lower are shown; a bar already at 5 or more keeps its value.
                if (progressBar1.Value < 5)
                {
                    progressBar1.Value = 100;
                }

                //7、删除虚拟目录
                SILogger.WriteLog("开始删除虚拟目录");
                string webSiteName = string.Empty;
                // Chooses the site name the same way bgwInstall_DoWork did, so the site created at
                // install is the one removed.
                if (SetupConfig.IsMultiDB)
                {
                    webSiteName = SetupConfig.DBName;
                }
                else
                {
                    webSiteName = SetupConfig.WebSite;
                }

                bgwRollback.ReportProgress(95, "卸载进度: 开始备份upfile文件夹...");
                BackUpfile(SetupConfig.Location);
                bgwRollback.ReportProgress(90, "卸载进度: 备份upfile文件夹完成...");

                if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor == 1)
                {
                    //XP
                    bgwRollback.ReportProgress(80, "卸载进度: 开始删除虚拟目录...");
                    if (SIIisHelper.IsWebsiteExist("默认网站"))
                    {
                        SIIisHelper.DeleteVirtualDir("默认网站", webSiteName);
                    }
                    bgwRollback.ReportProgress(60, "卸载进度: 删除虚拟目录完成...");
                }
                else
                {
                    bgwRollback.ReportProgress(80, "卸载进度: 开始删除虚拟目录...");
                    if (SIIisHelper.IsWebsiteExist(webSiteName))
                    {
                        SIIisHelper.DelWebSite(webSiteName);
                    }
                    bgwRollback.ReportProgress(60, "卸载进度: 删除虚拟目录完成...");
                }


                SILogger.WriteLog("虚拟删除完成！");

                //9、清除安装信息
                SILogger.WriteLog("开始删除产品安装信息！");
                bgwRollback.ReportProgress(40, "卸载进度: 开始删除产品安装信息...");

                try
                {
                    string RegKeyTemp = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
                    if (SIRegHelper.IsRegKeyExists(RegKeyTemp + SetupConfig.ProductGuid, "ProductID"))
                    {
                        // The folder to delete comes from the registry's InstallLocation, not
                        // SetupConfig.Location; a missing value gives an empty path, which
                        // DeleteWebFile treats as a non-existent folder.
                        string webPath = SIRegHelper.GetRegistryKey(RegKeyTemp + SetupConfig.ProductGuid, "InstallLocation", "");

                        DeleteWebFile(webPath);

                        SIRegHelper.DelRegistryTree(RegKeyTemp, SetupConfig.ProductGuid);
                    }
                }
                catch (System.Exception ex)
                {
                    SILogger.WriteLog("卸载异常！" + ex.Message);
                }

                //10、清除快捷键
                bgwRollback.ReportProgress(20, "卸载进度:删除快捷方式...");
                RemoveShortcut();

                bgwRollback.ReportProgress(10, "卸载进度: 删除快捷方式完成...");

                // Clears the two address rows written by WriteSiteAddress; its exception, if any,
                // is caught by the outer handler and only logged.
                RemoveSiteAddress();
                bgwRollback.ReportProgress(0, "卸载进度: 卸载完成！...");
                SILogger.WriteLog("卸载结束！");

            }
            catch (Exception ex)
            {
                SILogger.WriteLog("卸载异常！" + ex.Message);
            }
        }

        private void bgwRollback_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {    
            // Clears the error flag so the state no longer marks a failed install.
            _meetErr = false;

          
            // The button text doubles as state: 正在回滚 is set only on the install error path, so
            // rollback after a failed install ends with 关闭 while a plain uninstall ends with 卸载完成.
            if (this.btnFinish.Text != "正在回滚")
            {
                this.btnFinish.Text = "卸载完成";
            }
            else
            {
                this.btnFinish.Text = "关闭";
            }
            // Enabling the button here lets the user exit through btnFinish_Click.
            this.btnFinish.Enabled = true;

            


        }

        /// <summary>
        /// 清理快捷方式
        /// </summary>
        public void RemoveShortcut()
        {
            try
            {
                string filePath;
                filePath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + string.Format("\\{0}.lnk", SetupConfig.ProductName);
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                // A second fixed link name on the desktop is also removed, whatever the configured
                // product.
                filePath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + string.Format("\\{0}.lnk", "示例短信发送系统");
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                string customerName = string.Empty;
                if (SetupConfig.IsMultiDB)
                {
                    customerName = SetupConfig.CustomerName;
                }
                else
                {
                    customerName = SetupConfig.AppName;
                }
                // The license manager link name is the customer name in multi-database mode,
                // otherwise the application name, followed by a fixed suffix.
                filePath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + string.Format("\\{0}{1}.lnk", customerName, "许可证服务管理器");
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }


                string dirpath = string.Empty;
                // In multi-database mode the links live one level deeper, in a folder per customer
                // under the product folder.
                if (SetupConfig.IsMultiDB)
                {
                    dirpath = string.Format(@"\示例软件\{0}\{1}\", SetupConfig.ProductName, SetupConfig.CustomerName);
                }
                else
                {
                    dirpath = string.Format(@"\示例软件\{0}\", SetupConfig.ProductName);
                }

                filePath = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + dirpath + string.Format("{0}.lnk", SetupConfig.ProductName);
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                filePath = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + dirpath + string.Format("{0}.lnk", "许可证服务管理器");
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                filePath = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + dirpath + string.Format("{0}.lnk", "示例短信发送系统");
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                filePath = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + dirpath + string.Format("{0}.lnk", "示例eShop监控中心");
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }



                // Folders are removed deepest first (customer, then product, then the top folder)
                // and only when empty, so each parent can become empty once its child is gone;
                // folders holding other files stay.
                if (SetupConfig.IsMultiDB)
                {
                    filePath = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + string.Format(@"\示例软件\{0}\{1}", SetupConfig.ProductName, SetupConfig.CustomerName);
                    if (Directory.Exists(filePath))
                    {
                        if (Directory.GetFileSystemEntries(filePath).Length == 0)
                        {
                            Directory.Delete(filePath);
                        }
                    }
                }
                filePath = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + @"\示例软件\" + SetupConfig.ProductName;
                if (Directory.Exists(filePath))
                {
                    if (Directory.GetFileSystemEntries(filePath).Length == 0)
                    {
                        Directory.Delete(filePath);
                    }
                }

                filePath = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + @"\示例软件";
                if (Directory.Exists(filePath))
                {
                    if (Directory.GetFileSystemEntries(filePath).Length == 0)
                    {
                        Directory.Delete(filePath);
                    }
                }
            }
            catch (Exception ex)
            {
                SILogger.WriteLog(ex.Message);
            }
        }

        public void RemoveShortcut(string productName)
        {
            try
            {
                string filePath;
                filePath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + string.Format("\\{0}.lnk", productName);
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            catch (Exception ex)
            {
                SILogger.WriteLog(ex.Message);
            }
        }

        /// <summary>
        /// 删除约课系统的访问地址
        /// </summary>
        private bool RemoveSiteAddress()
        {

            // Same guard and connection setup as WriteSiteAddress, reporting on the rollback
            // worker instead.
            if (string.IsNullOrWhiteSpace(SetupConfig.DBName))
            {
                MessageBox.Show("数据库名为空！");
                return false;
            }

            bgwRollback.ReportProgress(9, "卸载进度: 开始清理数据库...");
            SILogger.WriteLog("开始清理数据库");

            SIDBHelper.Server = SISqlServer.ServerName;
            SIDBHelper.DataBaseName = SetupConfig.DBName.Trim();
            SIDBHelper.UserName = SetupConfig.DBUser;
            SIDBHelper.Password = SetupConfig.DBUsrPwd;
            SILogger.WriteLog("Server=" + SISqlServer.ServerName + ";Database=" + SetupConfig.DBName);

            bgwRollback.ReportProgress(8, "卸载进度: 测试数据库连接...");
            if (!SIDBHelper.TestConnect())
            {
                MessageBox.Show(this, "连接数据库失败，请检查连接信息是否正确？", SetupConfig.AppName);
                return false;
            }


            try
            {
                List<string> dic = new List<string>();

                // Deletes both keys in one statement, matching the two rows written at install
                // time.
                dic.Add(@"delete from t_sys_system WHERE sys_var_id = 'web_serverip' or sys_var_id = 'web_supp_serverip'");

                SIDBHelper.ExecuteSqlTran(dic);

                bgwRollback.ReportProgress(5, "安装进度: 数据库清理成功!...");
                SILogger.WriteLog("数据库清理完成");
                return true;
            }

            catch (Exception ex)
            {
                SILogger.WriteLog(ex.Message);
                // Rethrown with the message only; callers in the rollback path catch and log it.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="webPath"></param>
        private void DeleteWebFile(string webPath)
        {
            bgwRollback.ReportProgress(45, "卸载进度: 开始删除文件...");
            SILogger.WriteLog(string.Format("开始删除文件夹{0} ！", webPath));
            if (Directory.Exists(webPath))
            {
                // The path gets a trailing backslash; a non-blank return is logged and reported as
                // the list of files that could not be deleted.
                string delFiles = SIFunc.DeleteDirectory(webPath + @"\", true);
                if (!string.IsNullOrEmpty(delFiles.Trim()))
                {
                    SILogger.WriteLog("以下文件没有删除：" + "\r\n" + delFiles);
                    bgwRollback.ReportProgress(35, "卸载进度: 以下文件没有删除：" + "\r\n" + delFiles);
                }
            }
            // These completion messages are written even when the folder did not exist.
            SILogger.WriteLog(string.Format("删除文件{0} 完成！", webPath));            
            bgwRollback.ReportProgress(35, "卸载进度: 完成文件删除...");
        }

        /// <summary>
        /// Runs on the UI thread for every rollback report; unlike the install handler, it appends
        /// every message to the text box, with the percentage added when SetupConfig.DebugLog is
        /// set.
        /// </summary>
        private void bgwRollback_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblInfo.Text = e.UserState.ToString();
            string wirteInfo = e.UserState.ToString();
            if (SetupConfig.DebugLog)
            {
                wirteInfo = string.Format("{0}{1}", e.UserState.ToString(), e.ProgressPercentage);
            }
            WriteInfo(wirteInfo);
            progressBar1.Maximum = 100;

            // The bar only moves down: a report higher than the current value is ignored. Example:
            // at 70, a report of 90 leaves 70, and a report of 60 sets 60.
            if (e.ProgressPercentage < progressBar1.Value)
            {
                progressBar1.Value = e.ProgressPercentage;
            }
        }
    }
}
