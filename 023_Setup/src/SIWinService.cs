/*
 * Installs, starts, stops and removes Windows services for the setup. It works either through the
 * .NET installer classes and ServiceController, or by piping InstallUtil, net start and net stop
 * commands into a hidden cmd.exe. InstallService checks ServiceIsExisted, installs through
 * InstallWinService when the service is missing or otherwise starts it, and retries once through
 * its four-argument overload. Both InstallWinService and the existing-service branch call
 * StartService, which polls until the service reports Running. ConfigService registers a service
 * directly from an executable path, with a fixed account, start mode and dependency.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Threading;

namespace Setup
{
    /// <summary>
    /// All members are static, and the class holds no state between calls.
    /// </summary>
    class SIWinService
    {
        /// <summary>
        /// 安装服务
        /// </summary>
        /// <param name="stateSaver">安装保存信息,Hashtable</param>
        /// <param name="filePath">安装程序EXE</param>
        /// <param name="serviceName">服务名</param>
        public static void InstallService(IDictionary stateSaver, string filePath, string serviceName)
        {
            // On failure, retries once through the four-argument overload. A successful retry
            // returns normally; a failed retry lets its exception propagate.
            int tryTimes = 0;
            try
            {
                // A fresh install always ends in StartService. An existing service reaches it only
                // when it is not already running or starting.
                if (!ServiceIsExisted(serviceName))//不存在
                {
                    SILogger.WriteLog("--服务安装，不存在！" + serviceName);
                    InstallWinService(stateSaver, filePath, serviceName);
                }
                else
                {
                    ServiceController sc = new ServiceController(serviceName);
                    SILogger.WriteLog("--服务存在，启动：" + serviceName);
                    // Only a service that is neither Running nor StartPending is started. Start
                    // asks the service manager to start it; StartService then reads the status
                    // again and polls only if it still shows neither state.
                    if (sc != null && (sc.Status != ServiceControllerStatus.Running && sc.Status != ServiceControllerStatus.StartPending))
                    {
                        SILogger.WriteLog(sc.Status.ToString());
                        sc.Start();
                        StartService(serviceName);
                    }

                }
            }
            catch (Exception ex)
            {
                // tryTimes starts at zero on every call, so it is 1 here and the retry runs,
                // handing 1 to the overload.
                tryTimes++;
                SILogger.WriteLog("--服务存在，启动：" + serviceName);
                if (tryTimes < 2)
                {
                    InstallService(stateSaver, filePath, serviceName,tryTimes);
                    return;
                }

                throw ex;
            }
        }

        /// <summary>
        /// 修改服务配置信息
        /// </summary>
        /// <param name="serviceName">服务名</param>
        /// <param name="descrption">服务描述</param>
        /// <param name="assemblyPath">执行程序路径</param>
        /// <param name="param">服务参数</param>
        /// <param name="install">是否安装/true安装，false卸载</param>
        public static void ConfigService(string serviceName, string descrption, string assemblyPath, string param, bool install)
        {
            // Builds a one-off installer transaction. The process installer sets the LocalService
            // account, and the service installer sets automatic start and a dependency on
            // MSSQLSERVER, so the service manager starts that service first.
            TransactedInstaller ti = new TransactedInstaller();
            ServiceProcessInstaller spi = new ServiceProcessInstaller();
            spi.Account = System.ServiceProcess.ServiceAccount.LocalService;
            ti.Installers.Add(spi);
            ServiceInstaller myServiceInstaller = new ServiceInstaller();
            myServiceInstaller.DisplayName = serviceName;
            myServiceInstaller.ServiceName = serviceName;
            myServiceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            myServiceInstaller.ServicesDependedOn = new string[] { "MSSQLSERVER" };
            ti.Installers.Add(myServiceInstaller);
            InstallContext Context = new InstallContext();
            // The installer reads assemblypath as the service's command line. Example:
            // assemblyPath C:\svc\a.exe, serviceName Sync and param 5 give "C:\svc\a.exe"
            // /name="Sync" /data=5.
            Context.Parameters["assemblypath"] = "\"" + assemblyPath + "\"" + " /name=\"" + serviceName + "\"" + " /data=" + param;
            ti.Context = Context;
            if (install)
            {
                ti.Install(new Hashtable());
            }
            else
            {
                ti.Uninstall(null);
            }
        }

        /// <summary>
        /// 安装服务
        /// </summary>
        /// <param name="stateSaver">安装保存信息,Hashtable</param>
        /// <param name="filePath">安装程序EXE</param>
        /// <param name="serviceName">服务名</param>
        /// <param name="tryTimes">错误重试次数</param>
        public static void InstallService(IDictionary stateSaver, string filePath, string serviceName, int tryTimes)
        {
            // Makes the same decision as the three-argument overload, with the attempt count
            // passed in by the caller.
            try
            {
                if (!ServiceIsExisted(serviceName))//不存在
                {
                    SILogger.WriteLog("--服务安装，不存在！" + serviceName);
                    InstallWinService(stateSaver, filePath, serviceName);
                }
                else
                {
                    ServiceController sc = new ServiceController(serviceName);
                    SILogger.WriteLog("--服务存在，启动：" + serviceName);
                    if (sc != null && (sc.Status != ServiceControllerStatus.Running && sc.Status != ServiceControllerStatus.StartPending))
                    {
                        SILogger.WriteLog(sc.Status.ToString());
                        sc.Start();
                        StartService(serviceName);
                    }

                }
            }
            catch (Exception ex)
            {
                // When entered from the three-argument overload, tryTimes is 1. A failure raises
                // it to 2, skips the retry and rethrows.
                tryTimes++;
                SILogger.WriteLog("--服务存在，启动：" + serviceName + ex.Message);
                if (tryTimes < 2)
                {
                    InstallService(stateSaver, filePath, serviceName, tryTimes);
                }
                throw ex;
            }

        }

        /// <summary>
        /// 安装Windows服务
        /// </summary>
        /// <param name="stateSaver">安装保存信息,Hashtable</param>
        /// <param name="filePath">安装程序EXE</param>
        /// <param name="serviceName">服务名</param>
        public static void InstallWinService(IDictionary stateSaver, string filePath, string serviceName)
        {
            // The installers inside filePath run with a new context. Commit receives the same
            // stateSaver that Install filled, so one table must be passed to both.
            using (AssemblyInstaller installer = new AssemblyInstaller(filePath, null))
            {
                installer.UseNewContext = true;
                installer.Path = filePath;
                installer.Install(stateSaver);//安装服务
                installer.Commit(stateSaver);
            }

            // Waits a fixed three seconds after registration before asking the service manager to
            // start the new service.
            Thread.Sleep(3000);
            ServiceController sc = new ServiceController(serviceName);
            // Start is requested right away, and then StartService polls. If Start has already
            // moved the service to StartPending, StartService returns without waiting.
            sc.Start();//准备启动服务
            StartService(serviceName);//开始启动

        }

        /// <summary>
        /// 安装窗口服务 添加对 cmd调用InstallUtil.exe的消息方式 命令格式：InstallUtil.exe -u  && InstallUtil.exe 路径
        /// 修改：原来直接调用InstallUtil.exe路径，导致被拦突升级终止升级，这里结合进程加强调用安装
        /// </summary>
        /// <param name="filePath">服务程序的路径</param>
        /// <returns></returns>
        public static void InstallWinServiceViaCmd(string filePath, string serviceName, bool isX86App = true)
        {
            #region cmd先操作
            var processInfo = new ProcessStartInfo
            {
                FileName = "cmd.exe",
                UseShellExecute = false,

                // 接受来自调用程序的输入信息
                RedirectStandardInput = true,
                //由调用程序获取输出信息
                RedirectStandardOutput = true,
                // 重定向标准错误输出
                RedirectStandardError = true,
                // 不显示程序窗口
                CreateNoWindow = true,
                //可以进行权限提升时（需要UAC认证）的启动动作（需要 .NET Framework 2.0 以上版本的支持。）* runas 以不同用户身份来运行程序。
                Verb = "runas",
            };

            // cmd stays open, reading commands from the redirected input, until it receives exit.
            var proc = System.Diagnostics.Process.Start(processInfo);
            try
            {
                //切换目录
                proc.StandardInput.WriteLine(@"cd /d c:\Windows\Microsoft.NET\Framework\v4.0.30319");

                //安装服务
                string command = string.Format(@"InstallUtil.exe {0}", filePath.Replace(" ", @""" """));

                //安装服务
                SILogger.WriteLog("安装服务:" + command);
                // Each space in filePath becomes a quoted space: C:\My App\s.exe turns into C:\My"
                // "App\s.exe, which cmd keeps as one argument. The appended &exit closes cmd once
                // InstallUtil ends. InstallUtil runs from the 32-bit .NET 4 folder chosen by the
                // cd above.
                proc.StandardInput.WriteLine(command.Trim().TrimEnd('&') + "&exit");

                // 不加下面这句代码是因为收不到EXITED事件，不知道为什么
                proc.StandardInput.AutoFlush = true;
                //获取cmd窗口的输出信息
                string output = proc.StandardOutput.ReadToEnd();

                //等待程序执行完退出进程
                proc.WaitForExit();

                //在安装启动服务
                proc.Start();

                // Reading all output before waiting lets the first cmd finish without filling its
                // output pipe. The Start just above then launches a second cmd from the same
                // settings; it gets net start followed by &exit, so it also closes after the
                // command.
                command = "net start " + serviceName + " &exit";

                SILogger.WriteLog("启动服务:" + command);

                //启动服务
                proc.StandardInput.WriteLine(command);

                //等待程序执行完退出进程
                proc.WaitForExit();
            }
            finally
            {
                // Closing releases the handle to the last cmd started, and the service itself
                // keeps running.
                if (proc != null)
                {
                    proc.Close();
                    proc.Dispose();
                    proc = null;
                }
            }
            #endregion
        }

        /// <summary>
        /// Starts the service by name through net start in a hidden cmd and waits for cmd to exit.
        /// The result of net start is neither read nor checked, so a failed start returns normally.
        /// </summary>
        public static void StartServiceViaCmd(string serviceName)
        {
            #region cmd先操作
            var processInfo = new ProcessStartInfo
            {
                FileName = "cmd.exe",
                UseShellExecute = false,

                // 接受来自调用程序的输入信息
                RedirectStandardInput = true,
                //由调用程序获取输出信息
                RedirectStandardOutput = true,
                // 重定向标准错误输出
                RedirectStandardError = true,
                // 不显示程序窗口
                CreateNoWindow = true,
                //可以进行权限提升时（需要UAC认证）的启动动作（需要 .NET Framework 2.0 以上版本的支持。）* runas 以不同用户身份来运行程序。
                Verb = "runas",
            };

            var proc = System.Diagnostics.Process.Start(processInfo);
            try
            {
                string command = "net start " + serviceName + " &exit";

                SILogger.WriteLog("启动服务:" + command);

                //启动服务
                proc.StandardInput.WriteLine(command);

                //等待程序执行完退出进程
                proc.WaitForExit();
            }
            finally
            {
                if (proc != null)
                {
                    proc.Close();
                    proc.Dispose();
                    proc = null;
                }
            }
            #endregion
        }

        /// <summary>
        /// Works like StartServiceViaCmd but uses net stop, and its outcome is not checked either.
        /// </summary>
        public static void StopServiceViaCmd(string serviceName)
        {
            #region cmd先操作
            var processInfo = new ProcessStartInfo
            {
                FileName = "cmd.exe",
                UseShellExecute = false,

                // 接受来自调用程序的输入信息
                RedirectStandardInput = true,
                //由调用程序获取输出信息
                RedirectStandardOutput = true,
                // 重定向标准错误输出
                RedirectStandardError = true,
                // 不显示程序窗口
                CreateNoWindow = true,
                //可以进行权限提升时（需要UAC认证）的启动动作（需要 .NET Framework 2.0 以上版本的支持。）* runas 以不同用户身份来运行程序。
                Verb = "runas",
            };

            var proc = System.Diagnostics.Process.Start(processInfo);
            try
            {
                string command = "net stop " + serviceName + " &exit";

                SILogger.WriteLog("停止服务:" + command);

                //停止服务
                proc.StandardInput.WriteLine(command);

                //等待程序执行完退出进程
                proc.WaitForExit();
            }
            finally
            {
                if (proc != null)
                {
                    proc.Close();
                    proc.Dispose();
                    proc = null;
                }
            }
            #endregion
        }

        /// <summary>
        /// 查看服务是否存在
        /// </summary>
        /// <param name="serviceName"></param>
        /// <returns></returns>
        public static bool ServiceIsExisted(string serviceName)
        {
            using (ServiceController sc = new ServiceController())
            {
                sc.Refresh();
            }
            var allService = ServiceController.GetServices();
            foreach (ServiceController item in allService)
            {
                // The comparison is exact and case-sensitive against the registered service name,
                // not the display name.
                if (item.ServiceName == serviceName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 启动服务
        /// </summary>
        /// <param name="serviceName"></param>
        public static void StartService(string serviceName)
        {
            string msgNotifyText2 = "";
            if (ServiceIsExisted(serviceName))
            {
                // Only a service that is not already Running or StartPending is started. Otherwise
                // the method returns at once, as it also does for a missing service.
                ServiceController service = new ServiceController(serviceName);
                if (service.Status != ServiceControllerStatus.Running && service.Status != ServiceControllerStatus.StartPending)
                {
                    service.Start();
                    // Polls once a second for up to 60 rounds, about a minute. If round 59 still
                    // does not see Running, an exception is thrown instead of returning.
                    for (int i = 0; i < 60; i++)
                    {
                        //   指定的服务状态设置为运行或停止，则迭代  
                        service.Refresh();
                        Thread.Sleep(1000);
                        // Refresh runs before each one-second sleep, so the status tested is the
                        // one read just before that sleep.
                        if (service.Status == ServiceControllerStatus.Running)
                        {
                            return;
                        }
                        if (i == 59)
                        {
                            //服务已经启动，但启动过程已超过1分钟，请检查windows程序‘$s$’是否允许。
                            throw new Exception(msgNotifyText2.Replace("$s$", serviceName));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 停止服务
        /// </summary>
        /// <param name="serviceName"></param>
        public static void StopService(string serviceName)
        {
            string msgNotifyText2 = "";
            if (ServiceIsExisted(serviceName))
            {
                ServiceController service = new ServiceController(serviceName);
                // Only a Running service is stopped and waited on. Any other state, including
                // StopPending or Paused, returns at once.
                if (service.Status == ServiceControllerStatus.Running)
                {
                    service.Stop();
                    // Uses the same one-minute poll as StartService, this time waiting for
                    // Stopped.
                    for (int i = 0; i < 60; i++)
                    {
                        service.Refresh();
                        Thread.Sleep(1000);
                        if (service.Status == ServiceControllerStatus.Stopped)
                        {
                            return;
                        }
                        if (i == 59)
                        {
                            //服务已经停止，但停止过程已超过1分钟，请检查windows程序‘$s$’是否允许。
                            throw new Exception(msgNotifyText2.Replace("$s$", serviceName));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 注销卸载服务
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="serviceName"></param>
        public static void UnInstallService(IDictionary stateSaver, string filePath, string serviceName)
        {
            // Does nothing when the service is not registered. Any exception from the uninstall is
            // swallowed, so the caller cannot tell success from failure.
            try
            {
                if (ServiceIsExisted(serviceName))//存在
                {
                    using (AssemblyInstaller installer = new AssemblyInstaller())
                    {
                        installer.UseNewContext = true;
                        // The installers in filePath undo their registration, and Commit follows
                        // with the same stateSaver.
                        installer.Path = filePath;
                        installer.Uninstall(stateSaver);
                        installer.Commit(stateSaver);
                    }
                }
            }
            catch (Exception)
            {

            }

        }


        
    }
}
