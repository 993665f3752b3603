/*
 * Launches external programs and shell commands for the setup, and finds or ends running processes
 * by name. Run starts a file through the shell and returns at once. RunWaitForExit starts an
 * executable hidden and blocks until it ends. RunCmd pipes one command line into a hidden cmd.exe.
 * GetProcessesByName feeds both CheckExistByProcessName and KillProcessByName, which ends each
 * match by starting ntsd against its process id.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace Setup
{
   public class SIRunEXE
    {
        [DllImport("runwait.dll")]
		public static extern UInt32 RunWait(string command, UInt32 style);

       /// <summary>
       /// Returns as soon as the process is started and does not wait for it. A Win32Exception,
       /// such as one for a missing file, is rethrown as a plain Exception whose message carries
       /// the original text.
       /// </summary>
       public static void Run(String filename, String args)
       {
           ProcessStartInfo processInfo = new ProcessStartInfo(filename);
           processInfo.Arguments = args;
           try
           {
               Process.Start(processInfo);  //指定一个路径，运行相应的文件（EXE,DOC.XLS.TXT........）
           }
           catch (System.ComponentModel.Win32Exception ex)
           {
               throw new Exception(String.Format("系统找不到指定的程序文件。\r{0}", ex));
           }
       }

       /// <summary>
       /// 运行程序并等待退出
       /// </summary>
       /// <param name="filename"></param>
       /// <param name="args"></param>
       public static void RunWaitForExit(String filename, String args)
       {
           ProcessStartInfo processInfo = new ProcessStartInfo();
           processInfo.FileName = filename;
           // The working directory becomes the folder that holds the program, so relative paths
           // used by the child resolve next to it. A relative filename is first resolved against
           // the current directory.
           FileInfo file = new FileInfo(filename);
           processInfo.WorkingDirectory = file.Directory.FullName;
           processInfo.Arguments = args;
           // With the shell bypassed, filename must be an executable rather than a document opened
           // through a file association.
           processInfo.UseShellExecute = false;
           processInfo.CreateNoWindow = true;
           processInfo.WindowStyle = ProcessWindowStyle.Hidden;
           processInfo.Arguments = args;
           try
           {
               Process proc = Process.Start(processInfo);  //指定一个路径，运行相应的文件（EXE,DOC.XLS.TXT........）
               // Blocks the caller with no timeout until the child exits.
               proc.WaitForExit();
           }
           catch (System.ComponentModel.Win32Exception ex)
           {
               throw new Exception(String.Format("系统找不到指定的程序文件。\r{0}", ex));
           }
       }

       /// <summary>
       /// 执行批处理和cmd命令
       /// 格式：EXE -关键字 参数
       /// </summary>
       /// <param name="cmdStr"></param>
       public static void RunCmd(string cmdStr)
       {
           ProcessStartInfo processInfo = new ProcessStartInfo();
           //这里要把程序名字写全，因启动的是cmd.exe，若写 SQLCMD则找不到这个程序，这里坑了一次。
           processInfo.FileName = "cmd.exe";
           processInfo.UseShellExecute = false;

           // 接受来自调用程序的输入信息
           processInfo.RedirectStandardInput = true;
           //由调用程序获取输出信息
           processInfo.RedirectStandardOutput = true;
           // 重定向标准错误输出
           processInfo.RedirectStandardError = true;
           // 不显示程序窗口
           processInfo.CreateNoWindow = true;

           try
           {
               Process p = Process.Start(processInfo);
               // Drain both redirected streams so the child never blocks on a full pipe.
               p.BeginOutputReadLine();
               p.BeginErrorReadLine();

               // cmdStr runs as one line typed at the cmd prompt. The exit written after it makes
               // cmd terminate, and that is what lets WaitForExit return.
               p.StandardInput.WriteLine(cmdStr);
               p.StandardInput.WriteLine("exit");

               p.WaitForExit();

               p.Close();
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       #region 进程操作
       /// <summary>
       /// 根据进程名称获取进程信息 
       /// </summary>
       /// <param name="processName">进程名称</param>
       /// <returns></returns>
       public static Process[] GetProcessesByName(string processName)
       {
           return Process.GetProcessesByName(processName);
       }

       /// <summary>
       /// 根据进程名称判断进程是否存在
       /// </summary>
       /// <param name="processName">进程名称</param>
       /// <returns></returns>
       public static bool CheckExistByProcessName(string processName)
       {
           // Process names are given without the .exe extension, and one or more matches yields
           // true.
           Process[] ps = GetProcessesByName(processName);

           if (ps.Length > 0)
               return true;

           return false;
       }

       /// <summary>
       /// 根据进程名称关闭进程
       /// </summary>
       /// <param name="processName">进程名称</param>
       /// <returns></returns>
       public static void KillProcessByName(string processName)
       {
           try
           {
               #region 关闭守护进程
               Process[] ps = GetProcessesByName(processName);

               // One Process object is reused for every match. Each Start launches a fresh ntsd,
               // and Close frees only the handle without waiting, so the method returns before the
               // targets have ended. With no matches, nothing is started.
               Process myP = new Process();

               foreach (Process item in ps)
               {
                   myP.StartInfo.FileName = "ntsd";
                   myP.StartInfo.Arguments = " -c q -p " + item.Id; //-c q -p参数意思：关闭进程 后面跟进程号
                   myP.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                   myP.Start();
                   myP.Close();
               }

               #endregion
           }
           catch (Exception ex)
           {
               throw new Exception(ex.Message);
           }


       }
    #endregion
    }
}
