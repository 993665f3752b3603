/*
 * Small helpers for the client: Win32 window calls, file logging, a stepped-corner clip for
 * controls, and a holder for an RSA key pair. GLog appends one timestamped line per call to a
 * per-day text file and creates the folder when needed. WLog and WUpdateLog share one lock and
 * write beside the executing assembly, or under the app-domain base folder when _isWeb is set.
 * MyDocLog uses a second lock and writes under the user's Documents folder. Every log method
 * swallows all exceptions, so a failed write never reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using System.Net.Security;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;
using ThoughtWorks.QRCode.Codec;
using ICSharpCode.SharpZipLib.Zip;
using Jalvino.V2Https;


namespace AliV2CR
{
    public class SINativeMethods
    {
        /// <summary>
        /// 该函数将创建指定窗口的线程设置到前台，并且激活该窗口。键盘输入转向该窗口，并为用户改各种可视的记号。
        /// 系统给创建前台窗口的线程分配的权限稍高于其他线程。
        /// </summary>
        /// <param name="hWnd">将被激活并被调入前台的窗口句柄。</param>
        /// <returns>如果窗口设入了前台，返回值为非零；如果窗口未被设入前台，返回值为零。</returns>
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);


        /// <summary>
        /// 该函数获得一个窗口的句柄，该窗口的类名和窗口名与给定的字符串相匹配。这个函数查找子窗口，从排在给定的子窗口后面的子窗口开始。
        /// </summary>
        /// <param name="lpClassName">类名 或 对话框程序的定义的类名。</param>
        /// <param name="lpWindowName">窗口名（窗口的标题）。如果该参数为 NULL，则为所有窗口全匹配。</param>
        /// <returns>如果函数成功，返回值为具有指定类名和窗口名的窗口句柄。如果函数失败，返回值为 NULL。</returns>
        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
    }

    public class GLog
    {
        /// <summary>
        /// When true, WLog writes under the app domain's base directory instead of the assembly's
        /// folder, and MyDocLog writes nothing at all.
        /// </summary>
        public static bool _isWeb = false;
        /// <summary>
        /// Shared by WLog and WUpdateLog, so only one of the two writes at a time across all
        /// threads.
        /// </summary>
        static object _lock_log = new object();

        public static void WLog(string strLog)
        {
            lock (_lock_log)
            {
                try
                {
                    string inipath = "";
                    if (_isWeb)
                    {
                        inipath = System.AppDomain.CurrentDomain.BaseDirectory;
                    }
                    else
                    {
                        // ManifestModule.FullyQualifiedName is the module's file path, so
                        // GetDirectoryName yields the folder that holds the assembly.
                        inipath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
                    }

                    // One file per calendar day: the date comes from DateTime.Today, so lines
                    // written after midnight go to a new ZalreNoCR_yyyyMMdd.txt inside a
                    // ZalreNoLog subfolder.
                    string filepath = inipath + "\\ZalreNoLog\\ZalreNoCR_" + System.DateTime.Today.ToString("yyyyMMdd") + ".txt";
                    // Cutting at the last backslash leaves the ZalreNoLog folder path, which has
                    // to exist before the FileStream can open the file.
                    string sDir = filepath.Substring(0, filepath.LastIndexOf("\\"));//上级文件夹
                    if (!System.IO.Directory.Exists(sDir))//如果不存在文件夹就自动创建
                    {
                        System.IO.Directory.CreateDirectory(sDir);
                    }
                    // FileMode.Append creates the file if it is missing and starts writing at its
                    // end, so earlier lines are kept.
                    System.IO.FileStream FileStream = new System.IO.FileStream(filepath, System.IO.FileMode.Append, System.IO.FileAccess.Write);
                    System.IO.StreamWriter StreamWriter = new System.IO.StreamWriter(FileStream);
                    // Millisecond timestamp, a space, then the message; StreamWriter writes UTF-8
                    // by default.
                    StreamWriter.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + strLog);
                    // Closing the writer flushes the buffered line into the file.
                    StreamWriter.Close();
                    FileStream.Close();
                }
                catch 
                {
                    //写日志失败时不弹出异常窗口
                }
            }
        }
        /// <summary>
        /// Same steps as WLog, but it always uses the assembly folder regardless of _isWeb and
        /// names the file ZalreNoCRUpdaterLog_yyyyMMdd_A.txt.
        /// </summary>
        public static void WUpdateLog(string strLog)
        {
            // Takes the same lock as WLog, so the two never write at the same moment.
            lock (_lock_log)
            {
                try
                {
                    string inipath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
                    string filepath = string.Format("{0}\\{1}\\{2}_{3}_A.txt", inipath, "ZalreNoLog", "ZalreNoCRUpdaterLog", System.DateTime.Now.ToString("yyyyMMdd"));

                    string sDir = filepath.Substring(0, filepath.LastIndexOf("\\"));//上级文件夹
                    if (!System.IO.Directory.Exists(sDir))//如果不存在文件夹就自动创建
                    {
                        System.IO.Directory.CreateDirectory(sDir);
                    }
                    System.IO.FileStream FileStream = new System.IO.FileStream(filepath, System.IO.FileMode.Append, System.IO.FileAccess.Write);
                    System.IO.StreamWriter StreamWriter = new System.IO.StreamWriter(FileStream);
                    StreamWriter.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + strLog);
                    StreamWriter.Close();
                    FileStream.Close();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// A separate lock, so MyDocLog can run while WLog or WUpdateLog holds the other one.
        /// </summary>
        static object _lock_log2 = new object();
        public static void MyDocLog(string strLog)
        {
            lock (_lock_log2)
            {
                try
                {
                    // In web mode nothing is written; returning from inside the lock block still
                    // releases the lock.
                    if (_isWeb)
                    {
                        return;
                    }
                    // SpecialFolder.Personal resolves to the user's Documents folder, giving
                    // Documents\EvmetorLog\ZalreNoLog\ZalreNoCR__yyyyMMdd.txt, with a double
                    // underscore in the file name.
                    string inipath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    string filepath = inipath + "\\EvmetorLog\\ZalreNoLog\\ZalreNoCR__" + System.DateTime.Today.ToString("yyyyMMdd") + ".txt";
                    string sDir = filepath.Substring(0, filepath.LastIndexOf("\\"));//上级文件夹
                    if (!System.IO.Directory.Exists(sDir))//如果不存在文件夹就自动创建
                    {
                        System.IO.Directory.CreateDirectory(sDir);
                    }
                    System.IO.FileStream FileStream = new System.IO.FileStream(filepath, System.IO.FileMode.Append, System.IO.FileAccess.Write);
                    System.IO.StreamWriter StreamWriter = new System.IO.StreamWriter(FileStream);
                    StreamWriter.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + strLog);
                    StreamWriter.Close();
                    FileStream.Close();
                }
                catch
                {
                    //写日志失败时不弹出异常窗口
                }
            }
        }
    }
}

namespace GalriNex
{
    /// <summary>
    /// Clips a control to an outline whose four corners are cut in small pixel steps instead of
    /// curves.
    /// </summary>
    public static class RoundFormPainter
    {
        /// <summary>
        /// The sender must be a Control, or the cast throws InvalidCastException. Points run
        /// clockwise from the top-left corner, nine per corner and 36 in all.
        /// </summary>
        public static void Paint(object sender, PaintEventArgs e)
        {
            Control control = (Control)sender;

            List<Point> pts = new List<Point>();

            int Width = control.Width;
            int Height = control.Height;

            pts.Add(new Point(0, 5));
            pts.Add(new Point(1, 5));
            pts.Add(new Point(1, 3));
            pts.Add(new Point(2, 3));
            pts.Add(new Point(2, 2));
            pts.Add(new Point(3, 2));
            pts.Add(new Point(3, 1));
            pts.Add(new Point(5, 1));
            pts.Add(new Point(5, 0));

            // The top-right corner mirrors the top-left steps against Width. For a control 100
            // pixels wide these are
            // (95,0),(95,1),(97,1),(97,2),(98,2),(98,3),(99,3),(99,5),(100,5).
            pts.Add(new Point(Width - 5, 0));
            pts.Add(new Point(Width - 5, 1));
            pts.Add(new Point(Width - 3, 1));
            pts.Add(new Point(Width - 3, 2));
            pts.Add(new Point(Width - 2, 2));
            pts.Add(new Point(Width - 2, 3));
            pts.Add(new Point(Width - 1, 3));
            pts.Add(new Point(Width - 1, 5));
            pts.Add(new Point(Width, 5));

            // Bottom-right and then bottom-left repeat the same steps mirrored against Height;
            // AddPolygon closes the shape back to (0,5).
            pts.Add(new Point(Width, Height - 5));
            pts.Add(new Point(Width - 1, Height - 5));
            pts.Add(new Point(Width - 1, Height - 3));
            pts.Add(new Point(Width - 2, Height - 3));
            pts.Add(new Point(Width - 2, Height - 2));
            pts.Add(new Point(Width - 3, Height - 2));
            pts.Add(new Point(Width - 3, Height - 1));
            pts.Add(new Point(Width - 5, Height - 1));
            pts.Add(new Point(Width - 5, Height));

            pts.Add(new Point(5, Height));
            pts.Add(new Point(5, Height - 1));
            pts.Add(new Point(3, Height - 1));
            pts.Add(new Point(3, Height - 2));
            pts.Add(new Point(2, Height - 2));
            pts.Add(new Point(2, Height - 3));
            pts.Add(new Point(1, Height - 3));
            pts.Add(new Point(1, Height - 5));
            pts.Add(new Point(0, Height - 5));

            // The region is rebuilt from the current size on every paint, so it follows resizes.
            // With a width or height under 10, the corner steps overlap.
            Point[] ptArr = pts.ToArray();
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddPolygon(ptArr);
            control.Region = new Region(path);
        }
    }

    /// <summary>
    /// Holds a private key and a public key as plain strings; nothing here fixes their format.
    /// </summary>
    public class RsaKeys
    {
        public string PriKey { get; set; }
        public string PubKey { get; set; }
    }
}
