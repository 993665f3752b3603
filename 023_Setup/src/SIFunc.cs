using System;
using System.IO;
using System.Text;
using Microsoft.Web.Administration;

namespace Setup
{
    /// <summary>
    /// File and IIS helpers shared by the install and uninstall steps.
    /// </summary>
    public class SIFunc
    {
        /// <summary>Copies every file and subfolder of source into dest, creating dest; existing files are replaced only with overwrite.</summary>
        public static void CopyFolder(string source, string dest, bool overwrite)
        {
            Directory.CreateDirectory(dest);
            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, Path.Combine(dest, Path.GetFileName(file)), overwrite);
            }
            foreach (string dir in Directory.GetDirectories(source))
            {
                CopyFolder(dir, Path.Combine(dest, Path.GetFileName(dir)), overwrite);
            }
        }

        /// <summary>
        /// Deletes the folder's files and subfolders (and, with deleteSelf, the folder). Files that cannot be deleted, for
        /// example because they are in use, are skipped and listed one per line in the result; "" means all went.
        /// </summary>
        public static string DeleteDirectory(string path, bool deleteSelf)
        {
            StringBuilder notDeleted = new StringBuilder();
            if (!Directory.Exists(path)) return "";
            foreach (string file in Directory.GetFiles(path))
            {
                try
                {
                    File.SetAttributes(file, FileAttributes.Normal);
                    File.Delete(file);
                }
                catch (Exception)
                {
                    notDeleted.AppendLine(file);
                }
            }
            foreach (string dir in Directory.GetDirectories(path))
            {
                notDeleted.Append(DeleteDirectory(dir, true));
            }
            if (deleteSelf && notDeleted.Length == 0)
            {
                Directory.Delete(path);
            }
            return notDeleted.ToString();
        }

        /// <summary>How many sites IIS holds; 0 when IIS cannot be read (not installed).</summary>
        public static int GetInstalledSiteCount()
        {
            try
            {
                return new ServerManager().Sites.Count;
            }
            catch (Exception ex)
            {
                SILogger.WriteLog("读取IIS站点失败：" + ex.Message);
                return 0;
            }
        }
    }
}
