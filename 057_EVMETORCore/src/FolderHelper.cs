using System.IO;

namespace EVMETOR.Core
{
    public class FolderHelper
    {
        /// <summary>
        /// Copies the folder source, with everything in it, into destParent (as destParent\&lt;name of source&gt;);
        /// existing files are replaced only with overwrite.
        /// </summary>
        public static void Copy(string source, string destParent, bool overwrite)
        {
            CopyInto(source, Path.Combine(destParent, Path.GetFileName(source.Replace('\\', Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar))), overwrite);
        }

        private static void CopyInto(string source, string dest, bool overwrite)
        {
            Directory.CreateDirectory(dest);
            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, Path.Combine(dest, Path.GetFileName(file)), overwrite);
            }
            foreach (string dir in Directory.GetDirectories(source))
            {
                CopyInto(dir, Path.Combine(dest, Path.GetFileName(dir)), overwrite);
            }
        }
    }
}
