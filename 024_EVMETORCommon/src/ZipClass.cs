namespace EVMETOR.Common
{
    using ICSharpCode.SharpZipLib.Zip;

    using System.IO;

    /// <summary>
    /// 压缩文件 (the counterpart of UnZipClass)
    /// </summary>
    public class ZipClass
    {
        /// <summary>
        /// 压缩一个文件: the zip holds one entry under the file's own name.
        /// </summary>
        /// <param name="FileToZip">要压缩的文件</param>
        /// <param name="ZipedFile">压缩后的zip文件</param>
        /// <param name="Password">压缩文件密码 (empty: none)</param>
        public static void Zip(string FileToZip, string ZipedFile, string Password)
        {
            if (!File.Exists(FileToZip))
            {
                throw new FileNotFoundException("指定要压缩的文件: " + FileToZip + " 不存在!");
            }
            // A Windows path names the entry by its last part on any system.
            string entryName = Path.GetFileName(FileToZip.Replace('\\', '/'));
            using (FileStream source = File.OpenRead(FileToZip))
            using (ZipOutputStream s = new ZipOutputStream(File.Create(ZipedFile)))
            {
                if (!string.IsNullOrEmpty(Password))
                {
                    s.Password = Password;
                }
                s.SetLevel(6);
                ZipEntry entry = new ZipEntry(entryName);
                entry.DateTime = File.GetLastWriteTime(FileToZip);
                entry.Size = source.Length;
                s.PutNextEntry(entry);
                source.CopyTo(s);
                s.CloseEntry();
                s.Finish();
            }
        }
    }
}
