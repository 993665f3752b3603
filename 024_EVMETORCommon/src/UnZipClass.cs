/*
 * Extracts archives into a folder. UnZip reads zip entries in-process with SharpZipLib and writes
 * them under the target, while UnRar runs the external WinRAR.exe and waits for it to finish.
 * QuoteArgument prepares paths for that command line.
 */
namespace EVMETOR.Common
{
    using ICSharpCode.SharpZipLib.Zip;

    using System.Diagnostics;
    using System.IO;

    public class UnZipClass
    {
        /// <summary>
        /// 解压zip文件
        /// </summary>
        /// <param name="FileToUpZip">压缩文件路径</param>
        /// <param name="ZipedFolder">解压目标文件夹</param>
        /// <param name="Password">压缩文件密码</param>
        public static void UnZip(string FileToUpZip, string ZipedFolder, string Password = "")
        {
            //判断压缩文件夹
            if (!File.Exists(FileToUpZip)) { return; }
            // A missing archive returns silently, and the target folder is created if it does not
            // exist.
            if (!Directory.Exists(ZipedFolder)) { Directory.CreateDirectory(ZipedFolder); }
            ZipInputStream s = null;
            ZipEntry theEntry = null;
            string fileName;
            FileStream streamWriter = null;
            // The trailing separator makes the prefix check match only real children. For a target
            // "out", an entry that resolves to "out2\x" is not accepted.
            string rootFolder = Path.GetFullPath(ZipedFolder);
            if (!rootFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                rootFolder += Path.DirectorySeparatorChar;
            }
            try
            {
                s = new ZipInputStream(File.OpenRead(FileToUpZip));
                s.Password = Password;
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    if (theEntry.Name != string.Empty)
                    {
                        // Entries whose full path falls outside the target folder, such as names
                        // containing "..", are skipped; names ending in a slash only create a
                        // directory.
                        fileName = Path.Combine(ZipedFolder, theEntry.Name);
                        //只解压到目标文件夹内
                        if (!Path.GetFullPath(fileName).StartsWith(rootFolder, System.StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        //判断文件路径是否是文件夹
                        if (fileName.EndsWith("/") || fileName.EndsWith("\\"))
                        {
                            //创建文件夹
                            Directory.CreateDirectory(fileName);
                            continue;
                        }
                        // Parent folders are created for each file because an archive need not
                        // contain separate directory entries.
                        Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                        streamWriter = File.Create(fileName);
                        // Copies the entry in 2048-byte chunks until Read returns 0, which marks
                        // the end of the current entry.
                        int size = 2048;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            size = s.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                streamWriter.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                        streamWriter.Close();
                        streamWriter = null;
                    }
                }
            }
            finally
            {
                // Closes a half-written file and the archive even when extraction throws partway
                // through.
                if (streamWriter != null)
                {
                    streamWriter.Close();
                    streamWriter = null;
                }
                if (theEntry != null)
                {
                    theEntry = null;
                }
                if (s != null)
                {
                    s.Close();
                    s = null;
                }
                System.GC.Collect();
                System.GC.Collect(1);
            }
        }
        /// <summary>
        /// 执行解压Rar文件
        /// </summary>
        /// <param name="rarPath">Rar文件路径</param>
        /// <param name="destDirectoryPath">解压目标文件夹</param>
        public static void UnRar(string rarPath, string destDirectoryPath)
        {
            Process p = null;
            try
            {
                p = new Process();
                // WinRAR.exe must be found through the working directory or PATH. The x switch
                // extracts with stored paths, -inul suppresses messages, and -y answers yes to
                // prompts, so existing files are overwritten.
                p.StartInfo.FileName = "WinRAR.exe";
                p.StartInfo.Arguments = " x -inul -y " + QuoteArgument(rarPath) + " " + QuoteArgument(destDirectoryPath);
                p.Start();
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                // Blocks until WinRAR exits; its exit code is not checked.
                p.WaitForExit();
                p.Close();
                p.Dispose();
                p = null;
            }
        }

        /// <summary>
        /// Strips embedded double quotes and doubles a trailing backslash so it cannot escape the
        /// closing quote; C:\out\ becomes "C:\out\\". A null or empty value is returned unchanged.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (string.IsNullOrEmpty(value)) { return value; }
            value = value.Replace("\"", "");
            if (value.EndsWith("\\")) { value += "\\"; }
            return "\"" + value + "\"";
        }
    }
}
