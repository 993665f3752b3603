using System.Diagnostics;
using System.IO;

namespace fendeVel.Infrastructure
{
    public static class AssemblyHelper
    {
        /// <summary>
        /// 文件的产品版本；文件不存在时为空串
        /// </summary>
        public static string GetProductVersion(string fileName)
        {
            // Without this check GetVersionInfo throws for a missing file. A file with no version
            // resource also yields an empty string.
            if (!File.Exists(fileName)) return string.Empty;
            return FileVersionInfo.GetVersionInfo(fileName).ProductVersion ?? string.Empty;
        }
    }
}
