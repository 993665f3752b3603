using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Web.Http;
using ICSharpCode.SharpZipLib.Zip;
using JalviNo.eShop.PosModel;

namespace JALVINO.XN6.PosApi
{
    /// <summary>
    /// A file of the POS program: the terminal's list (Name, LastVer = MD5) and the server's answer.
    /// </summary>
    public class UpdateFile
    {
        public string Name { get; set; }
        public string ServerName { get; set; }
        /// <summary>MD5 of the file, 32 lower-case hex digits.</summary>
        public string LastVer { get; set; }
        public int Size { get; set; }
    }

    /// <summary>
    /// The POS updater's actions (POSUpdate: api/Pos/...). The POS program lies on the server in ~/POS/POSUpdate4.0
    /// (terminals with .NET 4) or ~/POS/POSUpdate (older ones); ~/POS/PosTemp holds the files every terminal gets at
    /// each start. The update packages are built in ~/POS/zip.
    /// </summary>
    public partial class POSController
    {
        /// <summary>The User-Agent of the API's own HTTP calls (takeaway platform).</summary>
        public static readonly string DefaultUserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";

        /// <summary>The version a terminal reports when there is nothing to compare.</summary>
        private const string NoVersion = "19000101";

        /// <summary>Connection test of the POS controller.</summary>
        [HttpGet, HttpPost]
        public bool Test()
        {
            return true;
        }

        /// <summary>
        /// 获取数据库系统参数值: t_sys_system's systemId, strSystemValue when it is not set or cannot be read.
        /// </summary>
        [HttpGet, HttpPost]
        public string GetDBSystemValue(string systemId, string strSystemValue)
        {
            try
            {
                return bll.GetSystemValue(systemId, strSystemValue);
            }
            catch (Exception ex)
            {
                SaveErrorLog("GetDBSystemValue(" + systemId + "):" + ex.Message);
                return strSystemValue;
            }
        }

        /// <summary>
        /// 获取服务器版本号: the version (file Comments) of the POS program file fileName on the server, "19000101"
        /// when it is missing or has none.
        /// </summary>
        [HttpGet, HttpPost]
        public string GetPosVersionByFramework(string fileName, bool isFramework4)
        {
            string version = null;
            try
            {
                string file = FileUnder(UpdateFolder(isFramework4), fileName);
                if (file != null && File.Exists(file))
                {
                    version = FileVersionInfo.GetVersionInfo(file).Comments;
                }
            }
            catch (Exception ex)
            {
                SaveErrorLog("GetPosVersionByFramework:" + ex.Message);
            }
            return string.IsNullOrEmpty(version) ? NoVersion : version.Trim();
        }

        /// <summary>
        /// 获取POS升级设置: whether the terminals may upgrade now, by the upgrade hours t_sys_system pos_upgrade_time
        /// ("HH:mm-HH:mm"; not set = any time). A setting that cannot be read does not hold the upgrade back.
        /// </summary>
        [HttpGet, HttpPost]
        public bool GetPosUpgradeSet(string branch_no)
        {
            string hours;
            try
            {
                hours = bll.GetSystemValue("pos_upgrade_time", string.Empty).Trim();
            }
            catch (Exception ex)
            {
                SaveErrorLog("GetPosUpgradeSet(" + branch_no + "):" + ex.Message);
                return true;
            }
            string[] parts = hours.Split('-');
            TimeSpan from, to;
            if (parts.Length != 2 || !TimeSpan.TryParse(parts[0].Trim(), out from) || !TimeSpan.TryParse(parts[1].Trim(), out to))
            {
                return true;
            }
            TimeSpan now = DateTime.Now.TimeOfDay;
            return from <= to ? now >= from && now <= to : now >= from || now <= to;
        }

        /// <summary>
        /// 获取POS更新文件: compares the terminal's files (posted as a JSON list of UpdateFile) with the server's POS
        /// program and packs the files the terminal lacks or holds in another form into a zip; its name, which
        /// DowloadPosUpdate hands out.
        /// </summary>
        [HttpPost]
        public string GetPosFileLists(bool isFramework4, int currentVersion, string fileName)
        {
            List<UpdateFile> clientFiles = GetPostData<List<UpdateFile>>() ?? new List<UpdateFile>();
            var client = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var f in clientFiles.Where(f => f != null && !string.IsNullOrEmpty(f.Name)))
            {
                client[f.Name] = f.LastVer ?? string.Empty;
            }
            List<UpdateFile> differ = ServerFiles(UpdateFolder(isFramework4))
                .Where(f => !client.TryGetValue(f.Name, out string md5) || !string.Equals(md5, f.LastVer, StringComparison.OrdinalIgnoreCase))
                .ToList();
            string name = "pos_" + (GetPosId() ?? string.Empty).Trim() + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".zip";
            lock (_lockFileList)
            {
                string zipFolder = ZipFolder();
                foreach (string old in Directory.GetFiles(zipFolder, "pos_*.zip"))
                {
                    if (File.GetLastWriteTime(old) < DateTime.Now.AddDays(-1))
                    {
                        File.Delete(old);
                    }
                }
                WriteZip(Path.Combine(zipFolder, name), UpdateFolder(isFramework4), differ);
            }
            return name;
        }

        /// <summary>下载升级包: the zip GetPosFileLists built, base64; "" when there is none of that name.</summary>
        [HttpGet, HttpPost]
        public string DowloadPosUpdate(string file_name)
        {
            string file = FileUnder(ZipFolder(), file_name);
            return file != null && File.Exists(file) ? Convert.ToBase64String(File.ReadAllBytes(file)) : string.Empty;
        }

        /// <summary>
        /// 获取临时更新文件: every file of ~/POS/PosTemp, listed in Result and packed as a base64 zip in message.
        /// </summary>
        [HttpGet, HttpPost]
        public QueryResponseDto<UpdateFile> GetPosTempFileLists(bool isFramework4, int currentVersion, string fileName, string pos_id)
        {
            string folder = MapPath("~/POS/PosTemp");
            List<UpdateFile> files = ServerFiles(folder);
            string zip = Path.Combine(ZipFolder(), "temp_" + Guid.NewGuid().ToString("N") + ".zip");
            try
            {
                WriteZip(zip, folder, files);
                return new QueryResponseDto<UpdateFile>
                {
                    message = Convert.ToBase64String(File.ReadAllBytes(zip)),
                    Result = files,
                    Count = files.Count
                };
            }
            finally
            {
                File.Delete(zip);
            }
        }

        private string UpdateFolder(bool isFramework4)
        {
            return MapPath(isFramework4 ? "~/POS/POSUpdate4.0" : "~/POS/POSUpdate");
        }

        private string ZipFolder()
        {
            string folder = MapPath("~/POS/zip");
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>The full path of name inside folder; null when the name leads outside it.</summary>
        private static string FileUnder(string folder, string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string file = Path.GetFullPath(Path.Combine(root, name.Replace('\\', '/')));
            return file.StartsWith(root, StringComparison.Ordinal) ? file : null;
        }

        /// <summary>The files below folder, named by their path relative to it ('/' separated).</summary>
        private static List<UpdateFile> ServerFiles(string folder)
        {
            if (!Directory.Exists(folder))
            {
                return new List<UpdateFile>();
            }
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Directory.GetFiles(root, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal).Select(f =>
            {
                string name = f.Substring(root.Length).Replace('\\', '/');
                return new UpdateFile { Name = name, ServerName = name, LastVer = FileMd5(f), Size = (int)new FileInfo(f).Length };
            }).ToList();
        }

        private static string FileMd5(string file)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            using (var fs = File.OpenRead(file))
            {
                return BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "").ToLowerInvariant();
            }
        }

        /// <summary>Packs the files (relative to folder) into zipFile, each sub-folder's entry before its files.</summary>
        private static void WriteZip(string zipFile, string folder, List<UpdateFile> files)
        {
            var folders = new HashSet<string>();
            using (var zip = new ZipOutputStream(File.Create(zipFile)))
            {
                foreach (var f in files)
                {
                    int cut = f.Name.LastIndexOf('/');
                    for (int i = f.Name.IndexOf('/'); i >= 0 && i <= cut; i = f.Name.IndexOf('/', i + 1))
                    {
                        string dir = f.Name.Substring(0, i + 1);
                        if (folders.Add(dir))
                        {
                            zip.PutNextEntry(new ZipEntry(dir));
                            zip.CloseEntry();
                        }
                    }
                    string path = Path.Combine(folder, f.Name);
                    zip.PutNextEntry(new ZipEntry(f.Name) { DateTime = File.GetLastWriteTime(path) });
                    using (var fs = File.OpenRead(path))
                    {
                        fs.CopyTo(zip);
                    }
                    zip.CloseEntry();
                }
                zip.Finish();
            }
        }
    }
}
