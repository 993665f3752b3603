/*
 * Creates a desktop shortcut that points at the running executable and logs any failure to a
 * per-day text file in the startup folder's log directory. CreateShortcut builds the link through
 * the shell link COM object and writes it to disk through that object's IPersistFile interface,
 * replacing any shortcut of the same name. Every exception it meets goes to WriteLog, which
 * swallows its own errors, so neither method throws to the caller.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace POSUpdate
{
    static class FileHelper
    {
        /// <summary>
        /// The path is built once, when the class is first used, from the startup folder and
        /// today's date as yyyyMMdd, so a process still running after midnight keeps writing to the
        /// earlier day's file.
        /// </summary>
        static string _logFile = Application.StartupPath + "\\log\\POSStart" + DateTime.Today.ToString("yyyyMMdd") + ".txt";
        /// <summary>
        /// 初始化桌面快捷方式
        /// </summary>
        /// <param name="lnkName"></param>
        /// <param name="description"></param>
        public static void CreateShortcut(string lnkName = "思迅eShop小牛云商6门店销售系统.lnk", string description = "")
        {
            try
            {
                var link = (IShellLink)new ShellLink();
                link.SetDescription(description);
                link.SetPath(System.Windows.Forms.Application.ExecutablePath); //指向exe
                link.SetWorkingDirectory(System.Windows.Forms.Application.StartupPath); //工作目录  

                // Casting the same COM object to IPersistFile gives access to Save, which is what
                // actually writes the .lnk file.
                var file = (System.Runtime.InteropServices.ComTypes.IPersistFile)link;
                RegistryKey regKey = Registry.LocalMachine;
                regKey = regKey.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders");
                // "Common Desktop" under Shell Folders is the desktop shared by all users, not the
                // current user's own desktop.
                string desktopPath = regKey.GetValue("Common Desktop").ToString();

                string lnkpath = Path.Combine(desktopPath, lnkName);

                // Removing an existing file first makes the new shortcut replace the old one.
                if (File.Exists(lnkpath))
                {
                    File.Delete(lnkpath);
                }

                file.Save(lnkpath, false);
            }
            catch (Exception ex)
            {
                WriteLog("替换桌面快捷方式异常:" + ex.ToString());
            }
        }
        /// <summary>
        /// 写入文件中
        /// </summary>
        /// <param name="message"></param>
        private static void WriteLog(string message)
        {
            try
            {
                // Appends in GB2312 encoding; if the log folder does not exist, the writer throws
                // and the empty catch drops the message.
                using (StreamWriter writer = new StreamWriter(_logFile, true, System.Text.Encoding.GetEncoding("GB2312")))
                {
                    writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + message);
                    writer.Close();
                }
            }
            catch
            {
            }
        }
    }
}
