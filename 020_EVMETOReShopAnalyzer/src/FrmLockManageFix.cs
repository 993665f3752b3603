/*
 * Reads licence and lock details from a local native library, and repairs the lock's database side
 * by reinstalling a CLR procedure in SQL Server. The dongle tab sends the host address and a
 * configured port to two native calls, runs their buffers through DESDecrypt, and splits the
 * tab-separated text into read-only boxes. The repair tab starts FixLock on a worker thread.
 * FixLock stops SQL Server Agent, the engine and the browser service, copies two DLLs into the
 * instance's Binn folder, and restarts the services. It then recreates the assembly and its
 * procedures, with progress reported through ShowMessageProg.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ServiceProcess;
using EVMETOR.Common;
using EVMETOR.eShop.UIControl;
using System.IO;
using System.Threading;
using System.Net;
using System.Runtime.InteropServices;

namespace EVMETOR.eShop.Analyzer
{
    public partial class FrmLockManageFix : EVMETOR.eShop.UIControl.FrmBase
    {
        /// <summary>
        /// Stores the form title as FrmFunName and clears the progress text. It also keeps the
        /// designer's CancelButton so FixLock can put it back after btnStartFix_Click clears it.
        /// </summary>
        public FrmLockManageFix()
        {
            InitializeComponent();
            this.FrmFunName = this.Text;
            lbMessage.Text = "";
            _baseCancelButton = this.CancelButton;
        }

        #region "加密狗部分"
        /// <summary>
        /// Path of the ini file beside the executable. The static GetConfigValue reads its DBSet
        /// section, and ConnectMasterDB and ConnectDB depend on that.
        /// </summary>
        public static string InitFile = Application.StartupPath + "\\eShopConfig.ini";

        /// <summary>
        /// 加密锁服务用途专用端口
        /// </summary>
        private static uint LOCK_SERVER_PORT = 15901;

        /// <summary>
        /// 获取从软件狗所携带的授权码及用户等信息
        /// </summary>
        /// <param name="lpDbHost"></param>
        /// <param name="port"></param>
        /// <param name="lpBuffer"></param>
        /// <param name="bufferLen"></param>
        /// <returns></returns>
        [DllImport("issfsce4g.dll")]
        public static extern int GetGrantUsrInfo(string lpDbHost, uint port, System.Text.StringBuilder lpBuffer, int bufferLen);

        /// <summary>
        /// 获取安装于本机的ISS8数据库加密锁的锁信息以确定是否存在漏锁
        /// </summary>
        /// <param name="lpDbHost"></param>
        /// <param name="port"></param>
        /// <param name="lpBuffer"></param>
        /// <param name="bufferLen"></param>
        /// <returns></returns>
        [DllImport("issfsce4g.dll")]
        public static extern int GetLockInfo(string lpDbHost, uint port, System.Text.StringBuilder lpBuffer, int bufferLen);

        /// <summary>
        /// Runs a shell command line through the native library. Here it is only used for "net
        /// stop" and "net start" with style 0, and every caller ignores the returned value.
        /// </summary>
        [DllImport("runwait.dll")]
        public static extern UInt32 RunWait(string command, UInt32 style);
        #region "加密狗"

        /// <summary>
        /// 获取本机IP
        /// </summary>
        /// <returns></returns>
        public static string GetHostIP()
        {
            // 获取本机计算机名称
            string hostName = Dns.GetHostName();
            // 根据主机名或IP地址获取单个服务器的互联网协议(IP)地址
            IPAddress[] addr = Dns.GetHostAddresses(hostName);

            // Stays empty when no address matches, and the native calls then receive an empty host
            // string.
            String ip = String.Empty;
            foreach (IPAddress iPAddress in addr)
            {
                // Takes the first address whose text is 1 to 15 characters long. A 20-character
                // address text is skipped, while an 8-character one is accepted and ends the loop.
                if (iPAddress.ToString().Length > 0 && iPAddress.ToString().Length <= 15)
                {
                    ip = iPAddress.ToString();
                    break;
                }
            }
            return ip;
        }
        /// <summary>
        /// 获取锁信息
        /// </summary>
        /// <param name="serverIp"></param>
        /// <param name="retMsg"></param>
        /// <returns></returns>
        public static long GetLockInfo(string serverIp, ref string retMsg)
        {
            // The 256-character capacity is passed to the native call as bufferLen, so the library
            // can fill the builder up to that size. retMsg receives the DESDecrypt result of
            // whatever was written, and the native status comes back widened to long.
            System.Text.StringBuilder buffer = new System.Text.StringBuilder(256);
            int intRet = GetLockInfo(serverIp, LOCK_SERVER_PORT, buffer, 256);
            retMsg = buffer.ToString().DESDecrypt();
            return intRet;
        }
        /// <summary>
        /// 获取加密狗授权信息
        /// </summary>
        /// <param name="serverIp"></param>
        /// <param name="retMsg"></param>
        /// <returns></returns>
        public static long GetGrantUsrInfo(string serverIp, ref string retMsg)
        {
            // Same pattern as the lock wrapper, sharing LOCK_SERVER_PORT. It must be called after
            // btnGetDogInfo_Click has loaded the configured port if the default is not wanted.
            System.Text.StringBuilder buffer = new System.Text.StringBuilder(256);
            int intRet = GetGrantUsrInfo(serverIp, LOCK_SERVER_PORT, buffer, 256);
            retMsg = buffer.ToString().DESDecrypt();
            return intRet;
        }
        /// <summary>
        /// 获取加密狗信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetDogInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // Both settings come from Gfunc rather than from this class's own GetConfigValue.
                // A missing value stops the read before any native call.
                string serName = EVMETOR.Common.Gfunc.GetConfigValue("LockServiceName", "");
                string port = EVMETOR.Common.Gfunc.GetConfigValue("LockServerPort", "");
                if (string.IsNullOrEmpty(serName))
                {
                    MessageBox.Show("许可服务配置信息缺失", EVMETOR.Common.Common.PubInfo.AppTitle);
                    return;
                }

                if (string.IsNullOrEmpty(port))
                {
                    MessageBox.Show("许可服务端口配置信息缺失", EVMETOR.Common.Common.PubInfo.AppTitle);
                    return;
                }

                // Replaces the shared static port for every later call. A non-numeric value throws
                // here and ends in the catch block's failure message.
                LOCK_SERVER_PORT = uint.Parse(port);

                // Status throws if no service has this name, which also goes to the catch block. A
                // service that exists but is not running only shows a prompt.
                ServiceController sc = new ServiceController(serName);
                if (sc.Status != ServiceControllerStatus.Running)
                {
                    MessageBox.Show("请先开启" + serName, EVMETOR.Common.Common.PubInfo.AppTitle);
                    return;
                }
                // The finally block re-enables the button on every path, including the early
                // returns above.
                this.btnGetDogInfo.Enabled = false;
                string retMsg = "", retMsg2 = "";
                // Cleared first so values from an earlier read do not remain if the native calls
                // or parsing fail.
                txtJMGH.Text = "";
                txtSQYHMC.Text = "";
                txtDLSMC.Text = "";
                txtQYXX.Text = "";
                txtGMRQ.Text = "";
                txtZCRQ.Text = "";
                txtZCYHS.Text = "";
                // Both status codes are ignored, and only the decrypted text is used.
                GetGrantUsrInfo(GetHostIP(), ref retMsg);
                GetLockInfo(GetHostIP(), ref retMsg2);
                // The grant text needs at least seven tab-separated fields, and field 5 is never
                // shown. For example, "A\tB\tC\tD\tE\tF\tG" fills the boxes with A, B, C, D, E and
                // G. Fewer fields throw IndexOutOfRangeException, which is reported by the catch
                // block.
                string[] strarrGrant = retMsg.Split(new char[] { '\t' });
                string[] strarrLockInfo = retMsg2.Split(new char[] { '\t' });
                txtJMGH.Text = strarrLockInfo[0];//锁号
                txtSQYHMC.Text = strarrGrant[0];//授权
                txtDLSMC.Text = strarrGrant[1];//代理商
                txtQYXX.Text = strarrGrant[2];//地区
                txtGMRQ.Text = strarrGrant[3];//购买日期
                txtZCRQ.Text = strarrGrant[4];//注册日期
                txtZCYHS.Text = strarrGrant[6];//注册用户数
                MessageBox.Show("获取加密狗信息成功！", EVMETOR.Common.Common.PubInfo.AppTitle);
            }
            catch (Exception ex)
            {
                // The user only sees a generic message, and the exception text goes to the log
                // file.
                MessageBox.Show("获取加密狗信息出现异常！", EVMETOR.Common.Common.PubInfo.AppTitle);
                FileOper.WriteLog("获取加密狗信息出现异常，异常原因：" + ex.Message);
            }
            finally
            {
                this.btnGetDogInfo.Enabled = true;
            }
        }

        #endregion
        #endregion

        #region "加密锁修复"
        /// <summary>
        /// Holds the form's original CancelButton while a repair runs. This stops Escape from
        /// closing the form mid-repair until the finally block in FixLock restores it.
        /// </summary>
        private IButtonControl _baseCancelButton;
        public string _serName = "";
        /// <summary>
        /// Runs FixLock on a separate thread so the UI keeps pumping messages during the long fixed
        /// sleeps. Closing, Escape and the button stay disabled until FixLock's finally block
        /// re-enables them through Invoke.
        /// </summary>
        private void btnStartFix_Click(object sender, EventArgs e)
        {
            btnStartFix.Enabled = false;
            Thread t = new Thread(new ThreadStart(FixLock));
            t.Start();
            SetCloseEnable(false);
            this.CancelButton = null;
        }

        /// <summary>
        /// 异步委托方法
        /// </summary>
        private delegate void MyThreadMessageProg(string message, decimal vale);//异步调用窗口控件

        /// <summary>
        /// 执行修复
        /// </summary>
        public void FixLock()
        {

            try
            {
                // Calls ShowMessageProg directly on the worker thread, and ShowMessageProg then
                // posts itself to the UI thread.
                MyThreadMessageProg dele = new MyThreadMessageProg(ShowMessageProg);
                dele("初始化基本信息...", 5);

                // Connects to master first, because GetBinnPath and GetServerVersion query that
                // database.
                ConnectMasterDB();

                string instLocation = Gfunc.GetConfigValue("InstallLocation", "");
                if (string.IsNullOrEmpty(instLocation))
                {
                    // Returning here still runs the finally block, so the UI controls are
                    // restored.
                    MessageBox.Show("系统安装路径配置信息缺失", EVMETOR.Common.Common.PubInfo.AppTitle);
                    return;
                }

                // The Binn folder is found from master's data file path, and it becomes the copy
                // target and the path for CREATE ASSEMBLY.
                string binnPath = GetBinnPath();
                string serverVersion = GetServerVersion(true);
                // The @@version text is cut to 90 characters before a case-sensitive search for
                // "X64". That search picks the Lib\x64 or Lib\x86 source for the second DLL.
                if (serverVersion.Length > 90)
                {
                    serverVersion = serverVersion.Substring(0, 90);
                }
                string is64Bit = serverVersion.Contains("X64") ? "x64" : "x86";

                // The first DLL comes straight from Lib, and the second comes from the bitness
                // subfolder. Both are copied into Binn under the same names.
                string issGetInfoX90File = instLocation + "\\Lib\\issGetInfoX90.dll";
                string issGetInfo90File = instLocation + "\\Lib\\" + is64Bit + "\\issGetInfo90.dll";

                string issGetInfoX90PathFile = binnPath + "\\issGetInfoX90.dll";
                string issGetInfo90PathFile = binnPath + "\\issGetInfo90.dll";

                //是否启动过SQLSERVERAGENT服务
                bool isStart = false;
                dele("关闭 SQL Server Agent 服务...", 10);
                ServiceController sampleServiceController = null;//查看运行结果的服务实例   

                //服务是否存在
                bool serExist = ServiceIsExisted("SQLSERVERAGENT");
                if (serExist)
                {
                    // 关闭 SQL Server Agent 服务。
                    sampleServiceController = new ServiceController("SQLSERVERAGENT");
                    // A stopped agent is left alone. After Stop the code waits a fixed 3 seconds
                    // rather than waiting for the Stopped status.
                    if (sampleServiceController.Status == ServiceControllerStatus.Running)
                    {
                        //先关闭SQLSERVERAGENT服务，避免安装或更新时候出现数据库异常
                        sampleServiceController.Stop();
                        isStart = true;
                        Thread.Sleep(3000);
                    }
                }
                else
                {
                    // When no agent service is found, the user must stop it by hand. Answering No
                    // ends the run with progress reset to 0.
                    if (MessageBox.Show("因本机SQL Server Agent 服务无法自动关闭，请手动进行关闭，程序修复完后再手动重启服务，确认关闭后再继续，是否继续？", EVMETOR.Common.Common.PubInfo.AppTitle, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        dele("修复手动停止", 0);
                        return;
                    }
                }

                // Both source files must exist before any SQL Server service is stopped. A missing
                // file therefore ends the run while the database engine is still up.
                if (!File.Exists(issGetInfoX90File) || !File.Exists(issGetInfo90File))
                {
                    MessageBox.Show("未发现 issGetInfoX90、issGetInfo90 源文件，修复失败！", EVMETOR.Common.Common.PubInfo.AppTitle);
                    dele("修复失败...", 0);
                    return;
                }

                // The engine and then the browser service are stopped with fixed 8-second waits.
                // The DLLs are copied into Binn only after that.
                dele("暂停 SQL Server 数据库...", 20);
                RunWait("net stop MSSQLSERVER", 0);
                Thread.Sleep(8000);

                dele("暂停 SQL Server 数据库...", 25);
                RunWait("net stop SQLBrowser", 0);//临时停止SQLBrowser服务
                Thread.Sleep(8000);

                dele("正在复制配置文件...", 30);
                // The copy overwrites existing files of the same name in Binn.
                File.Copy(issGetInfoX90File, issGetInfoX90PathFile, true);
                File.Copy(issGetInfo90File, issGetInfo90PathFile, true);

                dele("重启 SQL Server 数据库...", 40);
                // The services restart in the reverse order of stopping, each followed by a fixed
                // 6-second wait.
                RunWait("net start MSSQLSERVER", 0);
                Thread.Sleep(6000);

                dele("重启 SQL Server 数据库...", 50);
                RunWait("net start SQLBrowser", 0);//启动SQLBrowser服务
                Thread.Sleep(6000);

                // The connection is rebuilt because the engine has just been restarted.
                ConnectMasterDB();

                string fullDllPath = "issGetInfoX90.dll";
                string assembly = "issAppInfo90";
                string funcGetLockInfoName = "xp_MSGetCode90";
                string procName = "pr_MSGetCode90";

                // Turns CLR integration on, with each sp_configure applied by reconfigure. The
                // procedure created below is bound to an assembly method, so it needs CLR enabled.
                DBCommon.db.ExecuteSql("sp_configure 'show advanced options', 1");
                DBCommon.db.ExecuteSql("reconfigure with override");
                DBCommon.db.ExecuteSql("sp_configure 'clr enabled', 1");
                DBCommon.db.ExecuteSql("reconfigure with override");

                dele("安装加密锁配置服务...", 60);
                // SQL Server only accepts the UNSAFE permission set on an unsigned assembly if the
                // database is TRUSTWORTHY, so master is marked that way first.
                DBCommon.db.ExecuteSql("ALTER DATABASE master SET TRUSTWORTHY ON");

                dele("安装加密锁配置服务...", 70);
                // Takes the major part of productversion. For example, "9.00.5000.00" becomes "9",
                // which sets level 90, and "10.50.1600.1" becomes "10", which sets 100, as does
                // any major other than 9. An empty result skips this step.
                string compatibility_level = GetServerVersion(false);
                if (compatibility_level != "")
                {
                    compatibility_level = compatibility_level.Substring(0, compatibility_level.IndexOf("."));
                    if (compatibility_level == "9")
                    {
                        DBCommon.db.ExecuteSql("sp_dbcmptlevel master, 90");
                    }
                    else
                    {
                        DBCommon.db.ExecuteSql("sp_dbcmptlevel master, 100");
                    }
                }

                dele("安装加密锁配置服务...", 80);
                // The procedure is dropped before the assembly because SQL Server refuses to drop
                // an assembly that a procedure still references. Both are then recreated on every
                // run.
                DBCommon.db.ExecuteSql("IF EXISTS (SELECT 1 FROM sys.procedures WHERE [name] = '" + funcGetLockInfoName + "') DROP PROCEDURE " + funcGetLockInfoName);

                DBCommon.db.ExecuteSql("IF EXISTS (SELECT 1 FROM sys.assemblies WHERE [name] = '" + assembly + "')  DROP ASSEMBLY " + assembly);
                // Single quotes in the Binn path are doubled so they stay inside the string
                // literal.
                DBCommon.db.ExecuteSql("CREATE ASSEMBLY " + assembly + " FROM '" + binnPath.Replace("'", "''") + "\\" + fullDllPath + "' WITH PERMISSION_SET = UNSAFE");

                // Binds the procedure to the GetLockInfo method of the class named inside the new
                // assembly.
                DBCommon.db.ExecuteSql("CREATE PROCEDURE dbo." + funcGetLockInfoName + " AS EXTERNAL NAME " + assembly + ".[issGetInfoX90.IssClrClass].GetLockInfo");

                dele("安装加密锁配置服务...", 85);

                // Switches to the configured application database, where a wrapper procedure with
                // WITH ENCRYPTION just executes the procedure in master.
                ConnectDB();
                DBCommon.db.ExecuteSql("IF EXISTS (SELECT 1 FROM sys.procedures WHERE [name] = '" + procName + "') DROP PROCEDURE " + procName);
                DBCommon.db.ExecuteSql("CREATE PROCEDURE dbo." + procName + " WITH ENCRYPTION AS exec master.dbo." + funcGetLockInfoName);

                // 当服务的初始状态为运行时，重新启动该服务

                if (serExist)
                {
                    // Refresh reloads the status. The agent is started only if it existed, was
                    // running before the repair, and is now Stopped.
                    dele("恢复 SQL Server Agent 服务初始状态......", 85);
                    sampleServiceController.Refresh();
                    if (isStart && sampleServiceController.Status == ServiceControllerStatus.Stopped)
                    {
                        sampleServiceController.Start();
                    }
                }
                dele("修复完成...", 100);

                LogDal.SaveLog("手动加密锁修复", LogType.DO, "加密锁修复", "A");

            }
            catch (Exception ex)
            {
                // 出现异常，重启服务
                RunWait("net start MSSQLSERVER", 0);
                Thread.Sleep(6000);

                RunWait("net start SQLBrowser", 0);//启动SQLBrowser服务
                Thread.Sleep(6000);

                ConnectDB();
                MessageBox.Show("加密锁修复过程出现异常！", Common.Common.PubInfo.AppTitle);
                EVMETOR.Common.FileOper.WriteLog("加密锁修复过程出现异常，异常原因：" + ex.Message);
            }
            finally
            {
                // FixLock runs on the worker thread, so restoring the button, the close ability
                // and the CancelButton is marshalled to the UI thread with Invoke.
                this.Invoke((MethodInvoker)delegate
                {
                    btnStartFix.Enabled = true;
                    SetCloseEnable(true);
                    this.CancelButton = _baseCancelButton;
                });
            }
        }

        /// <summary>
        /// 获取配置值
        /// </summary>
        /// <param name="keyName">键名</param>
        /// <param name="defaultValue">缺省值</param>
        /// <returns></returns>
        public static string GetConfigValue(string keyName, string defaultValue)
        {
            // Any exception while reading the DBSet section is logged, and the caller then gets
            // defaultValue.
            string retValue = defaultValue;
            try
            {

                retValue = FileOper.GetLocalSysParam("DBSet", keyName, defaultValue, InitFile);
            }
            catch (Exception ex)
            {
                FileOper.WriteLog(ex.Message);
            }
            return retValue;
        }

        /// <summary>
        /// Uses the same server settings as ConnectDB, but always opens master. The stored password
        /// is passed through DESDecrypt before connecting.
        /// </summary>
        public void ConnectMasterDB()
        {
            string DbServer = GetConfigValue("DbServer", "");
            string DbPort = GetConfigValue("DbPort", "");
            string DbName = "master";
            string DbUser = GetConfigValue("DbUser", "");
            string DbPasswd = GetConfigValue("DbPass", "").DESDecrypt();
            string Version = GetConfigValue("Version", "");

            DBCommon.db.dbConnect(DbServer, DbPort, DbName, DbUser, DbPasswd, Version);
            try
            {
                // A probe query whose exceptions are discarded, so a connection that failed here
                // does not stop the caller.
                DBCommon.db.ExecuteSql("select * from sys.procedures");
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Same as ConnectMasterDB except that DbName comes from the ini file.
        /// </summary>
        public void ConnectDB()
        {
            string DbServer = GetConfigValue("DbServer", "");
            string DbPort = GetConfigValue("DbPort", "");
            string DbName = GetConfigValue("DbName", "");
            string DbUser = GetConfigValue("DbUser", "");
            string DbPasswd = GetConfigValue("DbPass", "").DESDecrypt();
            string Version = GetConfigValue("Version", "");

            DBCommon.db.dbConnect(DbServer, DbPort, DbName, DbUser, DbPasswd, Version);
            try
            {
                DBCommon.db.ExecuteSql("select * from sys.procedures");
            }
            catch (Exception)
            {
            }

        }

        public string GetServerVersion(bool isFullVersion)
        {
            string sql;
            if (isFullVersion)
            {
                sql = "select @@version";
            }
            else
            {
                sql = "select serverproperty('productversion')";
            }

            object obj = DBCommon.db.GetSingle(sql);
            if (obj == null || obj == DBNull.Value)
            {
                return "";
            }
            return obj.ToString();
        }

        public string GetBinnPath()
        {
            // For example, "X:\...\MSSQL\DATA\master.mdf" becomes "X:\...\MSSQL\Binn". Replace is
            // case-sensitive, so if that exact suffix is absent, "\Binn" is appended to the whole
            // file name.
            string path = DBCommon.db.GetSingle("select [filename] from sysfiles where [name]='master'").ToString().Replace(@"\DATA\master.mdf", "") + @"\Binn";
            return path;
        }

        /// <summary>
        /// 显示修复进度
        /// </summary>
        /// <param name="message"></param>
        /// <param name="value"></param>
        private void ShowMessageProg(string message, decimal value)
        {
            // When called from the worker thread, the call is re-posted with BeginInvoke and the
            // worker continues without waiting for the UI update.
            if (this.prbPercent.InvokeRequired)
            {
                MyThreadMessageProg dele = new MyThreadMessageProg(ShowMessageProg);
                BeginInvoke(dele, new object[] { message, value });
                return;
            }

            // The value is rounded, and anything above 100 is capped so the progress bar's default
            // maximum is not exceeded. For example, 85 stays 85.
            int intProg = SIString.TryInt(Math.Round(value, 0));
            prbPercent.Value = intProg > 100 ? 100 : intProg;
            lbMessage.Text = message;
            lbMessage.Refresh();
        }

        /// <summary>
        /// 是否存在于系统
        /// </summary>
        /// <param name="serviceName">服务名称</param>
        /// <returns></returns>
        public static bool ServiceIsExisted(string serviceName)
        {
            //获取系统中的所有服务，以便查找指定的服务
            ServiceController[] services = ServiceController.GetServices();
            //检查系统是否存在指定的服务
            foreach (ServiceController s in services)
            {
                // Returns at the first match, so "sqlserveragent" and "SQLSERVERAGENT" count as
                // the same service.
                if (s.ServiceName.ToUpper().Equals(serviceName.ToUpper()))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
