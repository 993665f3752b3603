/*
 * Downloads and installs an SQL upgrade package for the electronic-scale feature. DownloadSql
 * first asks DogSignCheck for a download URL, version and expected MD5. DogSignCheck sends an
 * RSA/AES-encrypted request, checks the signed reply with CheckTimestamp, and falls back to a
 * reply cached in ScaleUpgrade.dat. The zip is fetched by HttpGetFile, hash-checked with
 * GetMd5Hash, and unpacked by PressionZip. PressionZip then runs the GO-separated batches from the
 * package through QuerySql and GetSqlList. The static keyDog, pub_key and rsaIndex fields are
 * shared by DogSignCheck and CheckTimestamp, so keyDog must be set before any timestamp check.
 */
using Newtonsoft.Json;
using JALVINO.XN6.Common;
using EVMETOR.Common;
using EVMETOR.ISHOP4.MODEL;
using EVMETOR.ISHOP4.WEBSERVICE;
using EVMETOR.ISHOP4.BLL;
using Jalvino.eShop.TaskOutLib.Lib;
using JALVINO.XN6.PublicComponent;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace JALVINO.XN6.PosApi
{
    public class UpgradeCheck
    {
        /// <summary>
        /// Serializes the delete-then-move that puts a downloaded temp file in place, so two
        /// downloads in this process cannot interleave between the delete and the move.
        /// </summary>
        static object fileLock = new object();
        //加密狗的代理
        private static string proxy = string.Empty;

        public static string initjson = "";
        /// <summary>
        /// Returns true only when the signature check yields a URL, the download succeeds and the
        /// MD5 matches; only then is the package extracted, its scripts run and the version
        /// recorded. sqlversion and sqlpackage start empty, so the request carries empty AppVer and
        /// DllVer, and only sqlversion is filled in by the reply.
        /// </summary>
        public static bool DownloadSql(string productCode, GlobalVar Gvar)
        {
            string signInfo = string.Empty;
            string downURL = string.Empty;
            string signmd5 = string.Empty;
            string sqlversion = "";
            string sqlpackage = "";
            string autoUpdate = "";

            // The folder is base directory plus "upgrade"; HttpGetFile creates it if it is
            // missing.
            string dirSql = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "upgrade");
            //sql版本
            bool dogRes = UpgradeCheck.DogSignCheck("sql" + productCode, Gvar, ref downURL, ref sqlversion, ref signmd5, ref sqlpackage, ref autoUpdate, ref signInfo);
            // DogSignCheck can return true while leaving downURL empty, when neither the live nor
            // the cached reply validates. The empty-URL test then stops here without downloading.
            // Thanks to short-circuiting, HttpGetFile only runs once both earlier tests pass.
            if (dogRes && !string.IsNullOrEmpty(downURL) && HttpGetFile(downURL, dirSql, "sql.zip", ""))
            {
                //校验压缩包md5
                string zipMd5 = GetMd5Hash(Path.Combine(dirSql, "sql.zip"));
                // An empty expected hash fails, and so does an empty computed hash, which
                // GetMd5Hash returns on any read error. The comparison ignores case because
                // GetMd5Hash yields uppercase hex, so "AB12…" and a server value "ab12…" match.
                if (string.IsNullOrEmpty(signmd5) || string.IsNullOrEmpty(zipMd5)
                    || !string.Equals(zipMd5, signmd5.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    // On a mismatch the downloaded sql.zip stays on disk but nothing is extracted
                    // or executed.
                    Logger.Info("升级包md5校验失败:" + DateTime.Now);
                    return false;
                }
                //解压
                PressionZip(dirSql, "sql.zip");
                // Reached only after PressionZip returns. A failing batch is rethrown by QuerySql
                // and leaves this method before the stored version is changed.
                UpdateElectronicScaleSqlVersion(sqlversion);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 加密狗签名
        /// </summary>
        /// <param name="appName">程序名（买卖家程序）</param>
        /// <param name="Gvar"></param>
        /// <param name="downURL">更新网址</param>
        /// <param name="appVer">程序版本（sql同）</param>
        /// <param name="signmd5">签名md5值（md5值用于判断当前签名是否有效）</param>
        /// <param name="dllVer"> dll版本号</param>
        /// <param name="autoUpdate"></param>
        /// <param name="msg">异常信息</param>
        /// <returns></returns>
        public static bool DogSignCheck(string appName, GlobalVar Gvar, ref string downURL, ref string appVer, ref string signmd5, ref string dllVer, ref string autoUpdate, ref string msg)
        {
            // Builds the licence request, sends it, then validates either the live reply or the
            // cached one. The ref outputs are written only when a valid reply names the same
            // appName; dllVer is only read, never written back.
            try
            {
                                
                 string signInfo = string.Empty;
                 string trade = "";
                // Only the last eight characters of the trade version are sent: a 12-character
                // value "ABCD12345678" becomes "12345678", and shorter values pass unchanged.
                if (Gvar.TradeVersion.Length > 8)
                    trade = Gvar.TradeVersion.Substring(Gvar.TradeVersion.Length - 8);
                else
                    trade = Gvar.TradeVersion;

                 proxy = "";
                // keyDog is static and is compared by the CheckTimestamp calls below, so it must
                // be set first; concurrent calls share this field.
                keyDog = Gvar.LockKey;

                // UserNum reads item 6 of Gvar.ArrLockUser, so the array needs at least seven
                // items; otherwise the outer catch returns false.
                Dictionary<string, string> dict2 = new Dictionary<string, string>()
                {
                    { "OperDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") },
                    { "ID", keyDog },
                    { "ProductId", "65" },
                    { "ProductName", "eShop小牛云商6" },
                    { "ProductVer", trade },
                    { "UserNum", Gvar.ArrLockUser[6].ToString() },
                    { "BranchFlag", "0" },
                    { "IdHq", keyDog },
                    { "ProductVerHq", trade },
                    { "AppName", appName },
                    { "AppVer", appVer },
                    { "DllVer ", dllVer }
                };

                // Uses hybrid encryption. A fresh 32-hex-digit GUID key is made per call, that key
                // is RSA-encrypted with pub_key, and the JSON payload is AES-encrypted with it.
                string json2 = JsonConvert.SerializeObject(dict2);
                //生成一个随机字符串，用以后续生成AES密钥 
                string aesKey = Guid.NewGuid().ToString("N");
                //使用RSA对上述AES密钥进行签名 
                string rsaDataStr = SignatureTool.RSAEncrypt(aesKey, pub_key, rsaCharSet, false);
                //使用上述AES密钥对待调用的JSON参数进行加密 
                string aesDataStr = AESHelper.AESEncrypt(json2, aesKey);
                // rsa_index tells the server which RSA key pair rsa_data was made with.
                Dictionary<string, string> requestBodyDic = new Dictionary<string, string>
                {
                    //填写RSA密钥序号 
                    { "rsa_index", rsaIndex },
                    //上述使用RSA签名的AES信息 
                    { "rsa_data", rsaDataStr },
                    //上述使用AES密钥加密的业务请求参数JSON 
                    { "aes_data", aesDataStr }
                };
                string requestBody = JsonConvert.SerializeObject(requestBodyDic);
                // A failed post only records its message in msg. signInfo stays empty, so control
                // moves on to the cached-reply fallback instead of returning.
                try
                {
                    String ApiPost = "http://cpv.upgrade.example/api/ElectronicScale";
                    signInfo = HttpHelper.PostJson(ApiPost, requestBody, 10);                   
                    Logger.Info(json2);


                }
                catch (Exception exx)
                {
                    msg = exx.Message;
                    Logger.Info(msg);
                }
                bool signRes = false;
                try
                {
                    // A live reply is cached to ScaleUpgrade.dat only after it passes
                    // CheckTimestamp. Otherwise the cached reply is re-checked, so it stays usable
                    // only while its timestamp is within seven days and its ID still matches
                    // keyDog.
                    if (!string.IsNullOrEmpty(signInfo) && CheckTimestamp(signInfo, keyDog, pub_key))
                    {
                        Writelocal(signInfo, "ScaleUpgrade.dat");
                        signRes = true;
                    }
                    else
                    {
                        signInfo = Readlocal("ScaleUpgrade.dat");
                        if (!string.IsNullOrEmpty(signInfo))
                        {
                            signRes = CheckTimestamp(signInfo, keyDog, pub_key);
                        }
                    }
                }
                catch (Exception exxxx)
                {
                    // Parse errors, such as malformed JSON or an unparseable timestamp thrown from
                    // CheckTimestamp, count as an invalid reply.
                    signRes = false;
                    msg = exxxx.Message;
                    Logger.Info(msg);
                }



                // The data field is decrypted again here because CheckTimestamp keeps only its
                // true/false result. Missing fields become empty strings through the
                // null-coalescing reads.
                if (signRes)
                {

                    //为了方便你了解上述回调到底有什么东西，我们来瞅一眼
                    dynamic dbresjson = JsonConvert.DeserializeObject<dynamic>(signInfo);
                    string aesData = dbresjson.data ?? string.Empty;
                    //将业务数据的API返回值使用AES秘钥进行解密
                    signInfo = AESHelper.AESDecrypt(aesData, "YOUR_AES_KEY");

                    //将AES解密后的业务API返回值的JSON填充到实体中
                    dynamic dbresRequest = JsonConvert.DeserializeObject<dynamic>(signInfo);
                    string ProductId = dbresRequest.ID ?? string.Empty;
                    string DownUrl = dbresRequest.DownUrl ?? string.Empty;
                    string ZipMd5 = dbresRequest.ZipMd5 ?? string.Empty;
                    string AppName = dbresRequest.AppName ?? string.Empty;
                    string AppVer = dbresRequest.AppVer ?? string.Empty;
                    string DllVer = dbresRequest.DllVer ?? string.Empty;
                    string AutoUpdate = dbresRequest.AutoUpdate ?? string.Empty;

                    // string.Equals is ordinal and case-sensitive: DownloadSql with productCode
                    // "X" asks for "sqlX" and rejects a reply naming "SQLX".
                    if (!AppName.Equals(appName))
                    {
                        return false;
                    }

                    downURL = DownUrl;
                    appVer = AppVer;
                    signmd5 = ZipMd5;
                    autoUpdate = AutoUpdate;
                    return true;
                }
                else
                {
                    // Without a valid live or cached reply the method still returns true and
                    // leaves the ref outputs as they came in, so callers must test downURL.
                    return true;
                }


            }
            catch (Exception ex)
            {
                // Any other exception, for example from the array index or from the dynamic member
                // reads, is logged and reported as false with its message in msg.
                msg = ex.Message;
                Logger.Info(msg);
                return false;
            }
        }


        /// <summary>
        /// Upserts the row keyed 'ElectronicScaleSqlVersion' in t_sys_system through MERGE; a newly
        /// inserted row gets branch_no '0000'.
        /// </summary>
        private static void UpdateElectronicScaleSqlVersion(string versionNo)
        {
            // Quotes are doubled so the value stays inside its SQL literal: 1'2 becomes 1''2, and
            // null becomes an empty string.
            var safeVersionNo = (versionNo ?? string.Empty).Replace("'", "''");
            var sql = $@"MERGE INTO t_sys_system t1
                        USING (SELECT 'ElectronicScaleSqlVersion' AS sys_var_id,'{safeVersionNo}' AS sys_var_value) t2
	                        ON (
			                        t1.sys_var_id = t2.sys_var_id
		                        )
                        WHEN MATCHED
	                        THEN
		                        UPDATE
		                        SET sys_var_value = t2.sys_var_value
                        WHEN NOT MATCHED
	                        THEN
		                        INSERT (
			                        sys_var_id,sys_var_name,sys_var_value,branch_no
			                        )
		                        VALUES (
			                        t2.sys_var_id,'电子称升级脚本版本号',t2.sys_var_value,'0000'
			                        );";
            DBHelper.ExecuteSql(sql);
        }

        private static string rsaCharSet = "UTF-8";

        private static string param = string.Empty;

        private static string rsaIndex = "20210406";
        private static string keyDog = string.Empty;

        /// <summary>
        /// Used both to encrypt the per-call AES key and to verify the SHA1 RSA signature on
        /// replies.
        /// </summary>
        private static string pub_key = "YOUR_RSA_PUBLIC_KEY";

        /// <summary>
        /// Accepts a reply only if the signature over the still-encrypted data field verifies, and
        /// the decrypted Timestamp is less than seven whole days from now in either direction, and
        /// its ID equals dog.
        /// </summary>
        private static bool CheckTimestamp(string dataStr, string dog, string pub_key)
        {
            var res = false;
            //为了方便你了解上述回调到底有什么东西，我们来瞅一眼
            dynamic dbresjson = JsonConvert.DeserializeObject<dynamic>(dataStr);
            string aesData = dbresjson.data ?? string.Empty;
            string sign = dbresjson.sign ?? string.Empty;

            if (SignatureTool.RSACheckContent(aesData, sign, pub_key, "UTF-8", "SHA1", false))
            {
                //将业务数据的API返回值使用AES秘钥进行解密
                var signInfo = AESHelper.AESDecrypt(aesData, "YOUR_AES_KEY");

                //为了方便你了解上述回调到底有什么东西，我们来瞅一眼
                dynamic datainfo = JsonConvert.DeserializeObject<dynamic>(signInfo);
                string Timestamp = datainfo.Timestamp ?? string.Empty;
                string carddog = datainfo.ID ?? string.Empty;
                // ParseExact throws on an empty or malformed Timestamp, and the exception reaches
                // the caller's catch rather than returning false.
                DateTime dt1 = DateTime.ParseExact(Timestamp, "yyyyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture);
                TimeSpan dt1_dt2 = dt1.Subtract(DateTime.Now).Duration();
                // Duration makes past and future symmetric: a gap of 6 days 23 hours has Days 6
                // and passes, while exactly 7 days has Days 7 and fails.
                if (dt1_dt2.Days < 7 && dog == carddog)
                {
                    res = true;
                }
                else
                {
                    Logger.Info("验证时间戳错误:" + DateTime.Now);
                }
            }
            else
            {
                Logger.Info("验签错误:" + DateTime.Now);
            }
            return res;
        }
        /// <summary>
        /// Overwrites the file in the application base directory on each call.
        /// </summary>
        public static void Writelocal(string signInfo, string fileName)
        {
            var saveFloder = AppDomain.CurrentDomain.BaseDirectory + "\\" + fileName;
            System.IO.File.WriteAllText(saveFloder, signInfo);
        }
        /// <summary>
        /// Returns an empty string when the file is absent, which DogSignCheck treats as having no
        /// cached reply.
        /// </summary>
        public static string Readlocal(string fileName)
        {
            var getFloder = AppDomain.CurrentDomain.BaseDirectory + "\\" + fileName;
            if (System.IO.File.Exists(getFloder))
            {
                return System.IO.File.ReadAllText(getFloder);
            }
            return string.Empty;
        }
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="downURL"></param>
        /// <param name="downPath"></param>
        /// <param name="updateZipName"></param>
        /// <param name="downVer"></param>
        /// <returns></returns>
        internal static bool HttpGetFile(string downURL,
                                       string downPath,
                                       string updateZipName,
                                       string downVer)
        {
            // Streams the URL into a temp file and moves it onto the target only after a full
            // read, so a failed download leaves any earlier target file untouched.
            FileStream fs = null;
            HttpWebRequest re = null;
            try
            {
                //记录当前下载的字节数
                long bpos = 0;

                string localTarget = Path.Combine(downPath, updateZipName);
                // The temp name is the zip name followed by a 17-digit millisecond timestamp, so
                // repeated attempts do not collide.
                string localTargetTemp = Path.Combine(downPath, updateZipName + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                if (!Directory.Exists(downPath)) Directory.CreateDirectory(downPath);
                fs = System.IO.File.Create(localTargetTemp);

                // The proxy comes from the http_wgc_proxy system setting. If the WebProxy
                // constructor rejects the value, the request proceeds without a proxy.
                string proxyUrl = CommonBLL.GetSystemValue("http_wgc_proxy", "");
                // 创建WebRequest对象     
                re = (HttpWebRequest)System.Net.WebRequest.Create(downURL);
                if (!string.IsNullOrEmpty(proxyUrl))
                {
                    try
                    {
                        WebProxy wp = new WebProxy(proxyUrl);
                        re.Proxy = wp;
                    }
                    catch
                    {

                    }
                }
                re.Method = "GET";
                // 忽略缓存的数据   
                re.CachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.NoCacheNoStore);
                // Timeout covers getting the response at 30 s, while ReadWriteTimeout allows
                // 2,700,000 ms, that is 45 minutes, for each stream read or write.
                re.Timeout = 30000;
                re.ReadWriteTimeout = 30000 * 90;
                // 如果以前下载过一部分，则从当前长度开始下载   
                if (bpos > 0)
                { re.AddRange((long)bpos); }

                // 发送请求并获取相应回应数据   
                using (var response = re.GetResponse())
                {

                    using (var myrps = response.GetResponseStream())
                    {
                        byte[] buf = new Byte[4096];
                        int count = 0;
                        int sum = 0;

                        while ((count = myrps.Read(buf, 0, buf.Length)) > 0)
                        {
                            //write 方法会自动移动指针
                            fs.Write(buf, 0, count);
                            sum += count;
                        }
                    }
                }
                // The stream is closed before the move, since the open handle would block
                // File.Move.
                fs.Flush();
                fs.Close();
                fs = null;

                //移动之前删除
                lock (fileLock)
                {
                    // File.Move throws if the destination exists, hence the delete first.
                    if (System.IO.File.Exists(localTarget))
                    {
                        System.IO.File.Delete(localTarget);
                    }
                    System.IO.File.Move(localTargetTemp, localTarget);
                }
                //替换到真实文件
                return true;
            }
            catch (Exception)
            {
                // The temp file is closed but not deleted, so it remains in the download folder;
                // Abort releases the request.
                try
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
                catch
                {
                }
                if (re != null)
                {
                    re.Abort();
                }
                return false;
            }
        }
        /// <summary>
        /// 解压文件名为zip的文件
        /// </summary>
        /// <param name="downPath"></param>
        /// <param name="updateZipName"></param>
        internal static void PressionZip(string downPath,
                                                      string updateZipName)
        {
            // When the zip exists, it is extracted into downPath\ExtractTemp (cleared first) and
            // its files are copied into the base directory's ExtractTemp. QuerySql then runs
            // whatever .sql files that folder holds. Afterwards only its top-level files are
            // deleted, deletion errors are ignored, and subfolders remain.
            string path = Path.Combine(downPath, updateZipName);
            string tempName = string.Empty;
            if (System.IO.File.Exists(path))
            {
                tempName = System.IO.Path.Combine(downPath, "ExtractTemp");
                ExtractZipUpdate(path, tempName);
                DirectoryCopy(tempName, System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExtractTemp"), true);

            }
            // If QuerySql throws, the cleanup below is skipped and the extracted scripts stay in
            // place.
            QuerySql();
            string[] files = System.IO.Directory.GetFiles(downPath);
            string[] lstr = Directory.GetFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExtractTemp"));
            if (lstr != null && lstr.Length > 0)
            {
                foreach (string f in lstr)
                {
                    try
                    {
                        File.Delete(f);
                    }
                    catch (Exception ex)
                    {

                    }
                }

            }
        }
        internal static List<string> GetSqlListContext()
        {
            var sqllist = new List<string>();
            // sqllist.txt from the package gives the preferred execution order. Without it the
            // list is empty and every script runs in the order GetFiles returns.
            string tempName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExtractTemp", "sqllist.txt");
            if (!File.Exists(tempName))
            {
                return sqllist;

            }
            sqllist.AddRange(File.ReadAllLines(tempName));
            return sqllist;
        }
        /// <summary>
        /// Each non-empty name in sqllist.txt claims the first file whose trimmed path ends with
        /// it, ignoring case, and unlisted files follow in their original order. Example: list
        /// "b.sql","a.sql" with files a.sql, b.sql, c.sql gives b, a, c.
        /// </summary>
        internal static List<string> GetSqlList(string[] files)
        {
            List<string> chufflefiles = files.ToList();
            List<string> slist = GetSqlListContext();
            List<string> executeList = new List<string>();
            foreach (string f in slist)
            {
                if (!string.IsNullOrEmpty(f))
                {
                    f.Trim();
                    foreach (var s in chufflefiles)
                    {
                        if (s.Trim().EndsWith(f.Trim(), StringComparison.OrdinalIgnoreCase))
                        {
                            executeList.Add(s);
                            break;
                        }
                    }
                }

            }
            var sfEnum = files.Where(r => executeList.IndexOf(r) == -1);
            foreach (var s in sfEnum)
            {
                executeList.Add(s);
            }
            List<string> dbsqllist = new List<string>();

            foreach (var l in executeList)
            {
                // Scripts are read as GB2312, and batches never span files because cmdText is
                // reset per file.
                string[] lines = File.ReadAllLines(l, System.Text.Encoding.GetEncoding("GB2312"));
                StringBuilder cmdText = new StringBuilder();
                foreach (string s in lines)
                {
                    if (!string.IsNullOrEmpty(s))
                    {
                        // A line that is only GO, in any case and with surrounding spaces, ends a
                        // batch and is not itself sent. Whitespace-only lines are dropped and each
                        // kept line gets CRLF.
                        if (string.Equals(s.Trim(), "GO", StringComparison.OrdinalIgnoreCase))
                        {
                            dbsqllist.Add(cmdText.ToString());
                            cmdText = new StringBuilder();
                        }
                        else
                        {

                            if (!string.IsNullOrEmpty(s.Replace("\t", "").Replace("\r", "").Replace("\n", "").Trim()))
                                cmdText.Append(s + "\r\n");
                        }

                    }
                }
                // A trailing batch with no closing GO is still kept if it has any non-blank text.
                if (!string.IsNullOrEmpty(cmdText.ToString().Replace("\t", "").Replace("\r", "").Replace("\n", "").Trim()))
                {
                    dbsqllist.Add(cmdText.ToString());
                }
            }
            return dbsqllist;
        }
        /// <summary>
        /// Runs batches one at a time. The first failure is logged and rethrown, which stops the
        /// rest; batches already executed are not undone here.
        /// </summary>
        internal static void QuerySql()
        {
            string[] Files;
            Files = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExtractTemp"), "*.sql");
            if (Files == null || Files.Length == 0)
            {
                return;
            }
            var dbsqllist = GetSqlList(Files);
            if (dbsqllist == null || dbsqllist.Count == 0)
            {
                return;
            }
            foreach (var sql in dbsqllist)
            {
                try
                {
                    DBHelper.ExecuteSql(sql);
                }
                catch (Exception exx)
                {
                    Logger.Error(exx);
                    throw exx;
                }
            }
        }
        /// <summary>
        /// Clears the destination first so files from an earlier package do not mix in. If that
        /// delete fails, extraction proceeds over whatever remains.
        /// </summary>
        internal static void ExtractZipUpdate(string z, string e)
        {

            try
            {
                if (System.IO.Directory.Exists(e))
                {
                    System.IO.Directory.Delete(e, true);
                }
            }
            catch
            {
            }
            UnZipClass.UnZip(z, e, string.Empty);
        }
        /// <summary>
        /// Copies only top-level files, with o deciding whether to overwrite. Each file gets up to
        /// ten attempts one second apart, and after the tenth failure it is skipped without error.
        /// </summary>
        internal static void DirectoryCopy(string s, string d, bool o)
        {
            DirectoryInfo dir = new DirectoryInfo(s);
            if (!dir.Exists)
            {
                // A missing source folder is the one case that throws.
                throw new DirectoryNotFoundException(
                    "目录不存在：" + s);
            }
            // If the destination directory doesn't exist, then create it.  
            if (!Directory.Exists(d))
            {
                Directory.CreateDirectory(d);
            }
            FileInfo[] files = dir.GetFiles();
            int count;//重试次数
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(d, file.Name);
                count = 10;
                while (true)
                {
                    try
                    {
                        file.CopyTo(temppath, o);
                        break;

                    }
                    catch (Exception ex)
                    {
                        Thread.Sleep(1000);
                        count--;
                        if (count > 0)
                        {
                            continue;
                        }
                        else break;
                    }

                }

            }

        }

        #region MD5验证
        /// <summary>
        /// Returns 32 uppercase hex digits with BitConverter's dashes removed, or an empty string
        /// if the file cannot be opened or read.
        /// </summary>
        internal static string GetMd5Hash(string p)
        {
            var sl = string.Empty;
            byte[] retVal = null;
            try
            {
                using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
                {
                    using (FileStream fs = new FileStream(p, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        retVal = md5.ComputeHash(fs);
                        sl = BitConverter.ToString(retVal);
                        fs.Close();
                    }
                }
                sl = sl.Replace("-", "");
            }
            catch
            {

            }
            return sl;
        }

        #endregion
    }
}
