namespace EVMETOR.Common
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// 文件操作: the run log, ini settings files and file digests.
    /// </summary>
    public class FileOper
    {
        private static readonly object LockLog = new object();
        private static readonly object LockIni = new object();

        /// <summary>
        /// 写运行日志: one file a day, log\yyyyMMdd.log beside the program
        /// </summary>
        public static void WriteLog(string message)
        {
            // The file name changes at midnight, so each day's lines go to their own file.
            WriteLog(message, DateTime.Now.ToString("yyyyMMdd") + ".log");
        }

        /// <summary>
        /// 写日志到指定文件 (a relative name is taken in the log folder beside the program)
        /// </summary>
        public static void WriteLog(string message, string fileName)
        {
            // Logging errors are swallowed, so writing the log never throws into a caller, such as
            // the catch in dbConnect.
            try
            {
                // One lock covers all writers in the process, so concurrent lines neither
                // interleave nor collide on the file.
                lock (LockLog)
                {
                    // A rooted fileName replaces the base path inside Path.Combine.
                    string file = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"), fileName);
                    // This also creates any subfolder named in fileName. It does nothing when the
                    // folder exists.
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + message + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 读ini配置; the default when the file, section or key is missing
        /// </summary>
        public static string GetLocalSysParam(string section, string key, string defaultValue, string file)
        {
            lock (LockIni)
            {
                if (!File.Exists(file))
                {
                    return defaultValue;
                }
                bool inSection = false;
                foreach (string raw in File.ReadAllLines(file, Encoding.UTF8))
                {
                    string line = raw.Trim();
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        // Section names match case-insensitively. A later header with the same
                        // name turns inSection back on.
                        inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                        continue;
                    }
                    // eq > 0 skips lines without '=' and lines with an empty key. The value may
                    // itself contain '='. The first matching key in the section wins.
                    int eq = line.IndexOf('=');
                    if (inSection && eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return line.Substring(eq + 1).Trim();
                    }
                }
                return defaultValue;
            }
        }

        /// <summary>
        /// 写ini配置: replaces the key in its section, or adds the key (and section)
        /// </summary>
        public static void SetLocalSysParam(string section, string key, string value, string file)
        {
            lock (LockIni)
            {
                List<string> lines = File.Exists(file) ? new List<string>(File.ReadAllLines(file, Encoding.UTF8)) : new List<string>();
                int sectionAt = -1;
                int insertAt = -1;
                for (int i = 0; i < lines.Count; i++)
                {
                    string line = lines[i].Trim();
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        // The search stops at the header after the first matching section, so only
                        // that section is changed.
                        if (sectionAt >= 0) break;
                        if (string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                        {
                            sectionAt = i;
                            insertAt = i + 1;
                        }
                        continue;
                    }
                    if (sectionAt < 0) continue;
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        // The line is rewritten as key=value, losing its original spacing. The
                        // file is written back as UTF-8 without a BOM.
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(file, lines.ToArray(), new UTF8Encoding(false));
                        return;
                    }
                    // insertAt follows the last non-blank line of the section, so a new key goes
                    // before the blank lines. Example: header at 0, keys at 1 and 2, blank at 3:
                    // insert at 3.
                    if (line.Length > 0) insertAt = i + 1;
                }
                if (sectionAt < 0)
                {
                    // A missing section is appended at the end, with the key directly under it.
                    lines.Add("[" + section + "]");
                    insertAt = lines.Count;
                }
                lines.Insert(insertAt, key + "=" + value);
                File.WriteAllLines(file, lines.ToArray(), new UTF8Encoding(false));
            }
        }

        /// <summary>
        /// 文件MD5 (32 lower-case hex digits)
        /// </summary>
        public static string GetFileMD5(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(fs);
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    // "x2" gives two lower-case hex digits per byte, so the 16-byte digest becomes
                    // 32 characters.
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
