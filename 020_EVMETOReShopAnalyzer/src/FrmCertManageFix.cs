/*
 * Runs a form that starts or stops one Windows service and can repair it. The service name comes
 * from the "LockServiceName" config value. Start and Stop act on the UI thread, then call InitInfo
 * to match the buttons to the service's new status. Repair runs FixCert on a worker thread: it
 * kills two named processes, stops the service, and unpacks LockService.zip into a license server
 * folder under Program Files. Then it restarts the service, or installs it if it did not exist.
 * Progress goes through ShowMessageProg, and the finally block in FixCert restores the buttons,
 * close permission and CancelButton that btnFix_Click took away.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.ServiceProcess;
 
using System.Threading;
using System.Windows.Forms;
using System.Configuration.Install;
using EVMETOR.eShop.UIControl;
using EVMETOR.Common;
using EVMETOR.Common.Common;
using Microsoft.Win32;

namespace EVMETOR.eShop.Analyzer
{
    //许可证控制台，新增许可证导出
    public partial class FrmCertManageFix : FrmBase
    {
        /// <summary>
        /// Holds the form's CancelButton as it was when the constructor finished. btnFix_Click sets
        /// CancelButton to null during a repair, so Esc does nothing, and FixCert's finally puts
        /// this value back.
        /// </summary>
        private IButtonControl _baseCancelButton = null;
        /// <summary>
        /// Static, so every instance shares one WMI query; each GetValue call runs it again through
        /// Get().
        /// </summary>
        private static ManagementObjectSearcher CompSys = new System.Management.ManagementObjectSearcher("select * from Win32_ComputerSystem");
        /// <summary>
        /// Read once in the constructor; FixCert stops at its first check when this is empty.
        /// </summary>
        public string _serName = "";

        public FrmCertManageFix()
        {
            InitializeComponent();            
            _serName = Gfunc.GetConfigValue("LockServiceName", "");
            FrmFunName = this.Text;
            lbMessage.Text = "";
            // Runs after lbMessage is cleared and before the cancel button is captured, so the
            // buttons already show the service's state when the form first appears.
            InitInfo();
            _baseCancelButton = this.CancelButton;
        }

        /// <summary>
        /// Enables exactly one of Start and Stop. Any status other than Running, including
        /// StartPending or Paused, enables Start. It also resets the texts that the click handlers
        /// change to their in-progress wording. If reading the status throws, the buttons keep
        /// whatever state they had.
        /// </summary>
        private void InitInfo()
        {
            try
            {
                ServiceController ser = new System.ServiceProcess.ServiceController(_serName);
                if (ser.Status != ServiceControllerStatus.Running)
                {
                    btnStart.Enabled = true;
                    btnStop.Enabled = false;
                }
                else
                {
                    btnStart.Enabled = false;
                    btnStop.Enabled = true;
                }
                btnStart.Text = "启动服务";
                btnStop.Text = "停止服务";
            }
            catch (Exception er)
            {
                MessageBox.Show("获取许可证服务状态出现异常！");
                FileOper.WriteLog("许可证管理与修复获取许可证服务状态出现错误，错误原因:" + er.Message);
            }
        }

        /// <summary>
        /// Start only sends a start request, so the one-second sleep, which blocks the UI thread,
        /// gives the service time before InitInfo reads the status. A service still in StartPending
        /// after that second leaves Start enabled.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                btnStart.Text = "正在启动...";
                btnStart.Enabled = false;
                ServiceController ser = new System.ServiceProcess.ServiceController(_serName);
                if (ser.Status != ServiceControllerStatus.Running)
                {                    
                    ser.Start();
                }
                System.Threading.Thread.Sleep(1000);
                InitInfo();
            }
            catch (Exception er)
            {
                MessageBox.Show("启动" + _serName + "出现异常！");
                FileOper.WriteLog("许可证管理与修复获取许可证服务状态出现错误，错误原因:" + er.Message);
            }
        }

        /// <summary>
        /// Mirrors btnStart_Click: it requests a stop only when the service is Running, waits one
        /// second on the UI thread, then lets InitInfo re-read the status.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            try
            {
                btnStop.Text = "正在停止...";
                btnStop.Enabled = false;
                ServiceController ser = new System.ServiceProcess.ServiceController(_serName);
                if (ser.Status == ServiceControllerStatus.Running)
                {
                    ser.Stop();
                }
                System.Threading.Thread.Sleep(1000);
                InitInfo();
            }
            catch (Exception er)
            {
                MessageBox.Show("停止" + _serName + "出现异常！");
                FileOper.WriteLog("许可证管理与修复获取许可证服务状态出现错误，错误原因:" + er.Message);
            }                       
        }

        /// <summary>
        /// Locks all three buttons and starts FixCert on a separate thread, so the long sleeps
        /// during a repair do not freeze the form. SetCloseEnable(false) and the null CancelButton
        /// are undone only in FixCert's finally block.
        /// </summary>
        private void btnFix_Click(object sender, EventArgs e)
        {
            this.btnStart.Enabled = false;
            this.btnStop.Enabled = false;
            this.btnFix.Enabled = false;
            System.Threading.Thread th = new System.Threading.Thread(FixCert);
            th.Start();
            SetCloseEnable(false);
            this.CancelButton = null;         
        }

        /// <summary>
        /// Writes the command and then "exit" to a hidden cmd.exe's standard input and waits for it
        /// to end; any exception from starting or driving the process is swallowed.
        /// </summary>
        public static void RunCmd(string cmdStr)
        {
            System.Diagnostics.ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "cmd.exe";
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardInput = true;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            startInfo.CreateNoWindow = true;

            try
            {
                Process process = Process.Start(startInfo);
                process.StandardInput.WriteLine(cmdStr);
                process.StandardInput.WriteLine("exit");
                process.WaitForExit();
                process.Close();
            }
            catch
            {
            }
        }

        
        /// <summary>
        /// Runs off the UI thread, so button changes go through Invoke, while progress goes through
        /// ShowMessageProg. Each early return still reaches the finally block, which re-enables the
        /// form. Progress steps are 10, 30, 50, 60, 80 and 100, or 0 on failure.
        /// </summary>
        public void FixCert()
        {
            string svrname = _serName;
            string lockFileName = Gfunc.GetConfigValue("LockServiceFile", "");
            string locationPath = Gfunc.GetConfigValue("InstallLocation","");
            MyThreadMessageProg prog = ShowMessageProg;
            this.Invoke((MethodInvoker)delegate
            {
                this.btnFix.Enabled = false;
                this.btnFix.Text = "正在修复...";
            });
            try
            {
                // The three config values are checked in this order, and only the first missing
                // one is reported.
                if (string.IsNullOrEmpty(svrname))
                {
                    MessageBox.Show("许可服务配置信息缺失", PubInfo.AppTitle);
                    return;
                }
                if (string.IsNullOrEmpty(locationPath))
                {
                    MessageBox.Show("系统安装路径配置信息缺失", PubInfo.AppTitle);
                    return;
                }
                if (string.IsNullOrEmpty(lockFileName))
                {
                    MessageBox.Show("许可服务文件名配置信息缺失", PubInfo.AppTitle);
                    return;
                }
                // Kills every running process with each of these names before any file in the
                // service folder is replaced.
                Process[] proA = Process.GetProcessesByName("EVMETOR.eShop.Addition");
                foreach (Process p in proA)
                {
                    p.Kill();
                }
                Process[] proB = Process.GetProcessesByName("ServiceConfig");
                foreach (Process p in proB)
                {
                    p.Kill();
                }     
                prog("初始配置信息...", 10);                
                // Existence is checked once, before the stop; the same result later decides
                // between restarting and installing.
                bool IsSvrExist = ServiceIsExisted(svrname);       
                ServiceController ser = new ServiceController(svrname);   
                // GetValue throws NotSupportedException if WMI returns no computer-system object,
                // which lands in the catch below.
                string systemType = GetValue(CompSys, "SystemType").ToString();
                string systemPath = Path.GetPathRoot(Environment.SystemDirectory);                
                // The folder is built from the system drive and the WMI SystemType, not from the
                // InstallLocation value, which is only checked for being non-empty. With "C:\" and
                // "x64-based PC" this gives "C:\Program Files (x86)\evmetor\LicenseServer".
                string locationPath2 = Path.Combine(systemPath, (systemType.StartsWith("x64") ? @"Program Files (x86)\evmetor\LicenseServer" : @"Program Files\evmetor\LicenseServer"));
                string fileSourcePath = Path.Combine(locationPath2, "LockService.zip");
                if (!System.IO.Directory.Exists(locationPath2))
                {
                    MessageBox.Show(string.Format("修复失败，许可服务未安装！"), PubInfo.AppTitle);
                    prog("修复失败...", 0);
                    return;
                }
                if (!System.IO.File.Exists(fileSourcePath))
                {
                    MessageBox.Show("未发现" + fileSourcePath + "修复源文件，修复失败！", PubInfo.AppTitle);
                    prog("修复失败...", 0);
                    return;
                }
                prog("停止许可证服务...", 30);
                // Stop only sends a request; Refresh drops the cached status so the later check
                // reads the service again.
                if (IsSvrExist && ser.Status == ServiceControllerStatus.Running)
                {
                    ser.Stop();
                    ser.Refresh();
                }                
                prog("停止加密锁服务...", 50);
                System.Threading.Thread.Sleep(4000);
                prog("解压修复源文件...", 60);
                // Extracts the archive into the folder that holds it, after a four-second wait
                // following the stop request.
                UnZipClass.UnZip(fileSourcePath, locationPath2, "");                
                System.Threading.Thread.Sleep(5000);
                prog("重启加密锁服务...", 80);
                // An existing service is only restarted. A missing one is installed from
                // lockFileName plus ".exe" in the same folder; for example, "LockSvc" gives
                // locationPath2\LockSvc.exe.
                if (IsSvrExist)
                {
                    if (ser.Status != ServiceControllerStatus.Running)
                    {
                        ser.Start();
                    }
                }
                else
                {
                    string filePath = Path.Combine(locationPath2, lockFileName + ".exe");
                    InstallWinService(null, filePath, svrname);
                }                
                prog("修复完成...", 100);
                MessageBox.Show(_serName + "修复成功！", PubInfo.AppTitle);
                // Reached only when no step above threw or returned early.
                LogDal.SaveLog("手动修复" + svrname, LogType.sys, "许可证服务修复", "A");
            }
            catch (Exception er)
            {
                prog("修复失败...", 0);
                MessageBox.Show(_serName + "修复出现异常，请重启监控中心后重试！", PubInfo.AppTitle);
                FileOper.WriteLog(_serName + "修复出现异常，异常原因：" + er.Message);
            }
            finally
            {
                GC.Collect();
                // Invoke blocks this worker thread until the UI thread has refreshed the button
                // states and restored the close permission and the original CancelButton.
                this.Invoke((MethodInvoker)delegate
                {
                    InitInfo();
                    this.btnFix.Enabled = true;
                    this.btnFix.Text = "立即修复";
                    this.btnFix.Enabled = true;
                    SetCloseEnable(true);
                    this.CancelButton = _baseCancelButton;
                });
            }            
        }

        //进度加载信息
        private delegate void MyThreadMessageProg(string message, decimal vale);
        /// <summary>
        /// When called from the worker thread, BeginInvoke queues a second call of this method on
        /// the UI thread without waiting for it. The value is rounded to an integer and capped at
        /// 100, so 99.6 shows as 100. There is no lower clamp, and all callers in this class pass 0
        /// to 100.
        /// </summary>
        private void ShowMessageProg(string message, decimal value)
        {
            if (this.prbPercent.InvokeRequired)
            {
                MyThreadMessageProg method = new MyThreadMessageProg(this.ShowMessageProg);
                this.BeginInvoke(method, new object[] { message, value });
            }
            else
            {
                int percent = SIString.TryInt(Math.Round((decimal)value, 0));
                this.prbPercent.Value = percent > 100 ? 100 : percent;
                this.lbMessage.Text = message;
                this.lbMessage.Refresh();
            }
        }

        /// <summary>
        /// Uninstalls only when a service with that name exists. It passes null instead of
        /// stateSaver, and rethrows any failure as a new Exception whose message keeps the original
        /// message after a fixed prefix.
        /// </summary>
        private static void UnInstallService(IDictionary stateSaver, string filePath,string serviceName)
        {
            AssemblyInstaller installer = new AssemblyInstaller();
            try
            {
                if (ServiceIsExisted(serviceName))
                {
                    installer.UseNewContext = true;
                    installer.Path = filePath;
                    installer.Uninstall(null);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("御载服务失败\n" + ex.Message);
            }
            finally
            {
                installer.Dispose();
                System.GC.Collect();
                System.GC.Collect(1);
            }
        }

        /// <summary>
        /// Installs the service executable, then commits the install. After a three-second pause it
        /// tries one start, ignoring any error. StartService then covers the case where that start
        /// did not take hold.
        /// </summary>
        private static void InstallWinService(IDictionary stateSaver, string filePath,string serviceName)
        {
            using (AssemblyInstaller installer = new AssemblyInstaller(filePath, null))
            {
                installer.UseNewContext = true;
                installer.Path = filePath;
                installer.Install(stateSaver);
                installer.Commit(stateSaver);
                installer.Dispose();
            }
            System.Threading.Thread.Sleep(3000);
            ServiceController sc = new ServiceController(serviceName);
            try
            {
                sc.Start();
            }
            catch (Exception)
            {
            }
            finally
            {
                sc.Dispose();
            }
            StartService(serviceName);
        }

        /// <summary>
        /// Does nothing for a service name that is not registered, or for one already Running or
        /// StartPending. Otherwise it starts the service and polls once per second for up to 60
        /// seconds. The timeout exception is thrown inside the try and caught by its own empty
        /// catch, so callers never see a failed start.
        /// </summary>
        public static void StartService(string serviceName)
        {
            if (ServiceIsExisted(serviceName))
            {
                ServiceController control = new ServiceController(serviceName);
                try
                {
                    if (control.Status != ServiceControllerStatus.Running && control.Status != ServiceControllerStatus.StartPending)
                    {
                        control.Start();
                        for (int i = 0; i < 60; i++)
                        {
                            control.Refresh();
                            System.Threading.Thread.Sleep(1000);
                            if (control.Status == ServiceControllerStatus.Running)
                                break;
                            if (i == 59)
                            {
                                throw new Exception("服务启动失败，处理超时！");
                            }
                        }
                    }

                }
                catch (Exception)
                {
                }
                finally
                {
                    control.Dispose();
                }
            }
        }

        /// <summary>
        /// Compares against ServiceName, not DisplayName, ignoring case through ToUpper, so
        /// "lockservice" matches "LockService".
        /// </summary>
        public static bool ServiceIsExisted(string serviceName)
        {
            ServiceController[] services = ServiceController.GetServices();
            foreach (ServiceController s in services)
            {
                if (s.ServiceName.ToUpper().Equals(serviceName.ToUpper()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Tries to open the file for read-write with no sharing. Any exception counts as "in use",
        /// while a missing file counts as not in use.
        /// </summary>
        public static bool FileIsUsed(string fileFullName)
        {
            bool result = false;
            if (!System.IO.File.Exists(fileFullName))
            {
                result = false; //说明文件已被删除
            }
            else
            {
                System.IO.FileStream fs = null;
                try
                {
                    fs = System.IO.File.Open(fileFullName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
                    result = false;
                }
                catch (System.IO.IOException)
                {
                    result = true;
                }
                catch (Exception)
                {
                    result = true;
                }
                finally
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the named property of the first object the query yields; an empty result throws
        /// NotSupportedException instead of returning null.
        /// </summary>
        object GetValue(ManagementObjectSearcher searcher, string propName)
        {
            foreach (ManagementObject share in searcher.Get())
            {
                return share[propName];
            }
            throw new NotSupportedException();
        }                   
    }
}
