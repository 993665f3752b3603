using System.Collections.Generic;
using System.IO;
using System.Text;

namespace fendeVel.Infrastructure
{
    public static class FileIO
    {
        /// <summary>
        /// 每项一行写入文本文件（UTF-8），已有文件被覆盖
        /// </summary>
        public static void SetTxtData(List<string> lines, string fileName)
        {
            // UTF8Encoding(false) writes no byte-order mark.
            File.WriteAllLines(fileName, lines, new UTF8Encoding(false));
        }
    }
}
