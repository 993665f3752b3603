/*
 * Purges history up to a given date. Clean first runs the history-deletion procedure twice in the
 * database. Then, if an ExportFiles folder exists under the configured install location, it
 * removes spreadsheet exports created on or before that date and deletes folders left empty.
 * DelFile walks the tree recursively and hands each matching file to WipeFile, which overwrites
 * the file's contents with random bytes before deleting it. WipeDirectory runs after DelFile, so
 * folders that DelFile emptied are removed in the same call.
 */
namespace EVMETOR.Common
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public class CleanData
    {

        /// <summary>
        /// Returns true only if both procedure calls and the empty-folder sweep finish without
        /// throwing. Any exception, including one from WipeDirectory, is logged and gives false.
        /// Failures inside DelFile and WipeFile are logged there and do not change the result.
        /// </summary>
        public bool Clean(string operDate)
        {
            try
            {
                // With no InstallLocation setting, dir is empty, so every path below starts with a
                // backslash and resolves against the current drive root.
                string dir = Gfunc.GetConfigValue("InstallLocation", "");
                /**2017-06-09租户历史数据清理，自动调用存储过程**/
                string sql = @" exec pr_del_hisdata @type,@end_date,@delCnt ";
                System.Data.SqlClient.SqlParameter[] param_value = new System.Data.SqlClient.SqlParameter[]
                {
                    new System.Data.SqlClient.SqlParameter("@type",System.Data.SqlDbType.Char),
                    new System.Data.SqlClient.SqlParameter("@end_date",System.Data.SqlDbType.Char),
                    new System.Data.SqlClient.SqlParameter("@delCnt",System.Data.SqlDbType.Int)
                };
                // The same procedure runs twice, first with type "2" and then with "1". Both calls
                // pass operDate as the end date and 5000 as the third argument.
                param_value[0].Value = "2";
                param_value[1].Value = operDate;
                param_value[2].Value = 5000;
                DBCommon.db.ExecuteSql(sql, param_value);

                sql = @" exec pr_del_hisdata @type,@end_date,@delCnt";
                System.Data.SqlClient.SqlParameter[] param_value2 = new System.Data.SqlClient.SqlParameter[]
                {
                    new System.Data.SqlClient.SqlParameter("@type",System.Data.SqlDbType.Char),
                    new System.Data.SqlClient.SqlParameter("@end_date",System.Data.SqlDbType.Char),
                    new System.Data.SqlClient.SqlParameter("@delCnt",System.Data.SqlDbType.Int)
                };
                param_value2[0].Value = "1";
                param_value2[1].Value = operDate;
                param_value2[2].Value = 5000;
                DBCommon.db.ExecuteSql(sql, param_value2);


                string storagepath = dir + "\\ExportFiles";
                if (Directory.Exists(storagepath))
                {
                    string rootTemplate = dir + "\\ExportFiles\\Template";
                    string rootLic = dir + "\\ExportFiles\\Licence";
                    DelFile(storagepath, operDate, rootTemplate, rootLic);

                    //清空多余文件夹
                    WipeDirectory(storagepath, rootTemplate, rootLic);
                }
                return true;
            }
            catch (Exception e)
            {
                FileOper.WriteLog(e.Message);
                return false;
            }
        }
        /// <summary>
        /// Recurses depth-first into subfolders before handling the files in this folder. The
        /// exclusion compares only the folder's own Name, so a folder at any depth named like
        /// Template or Licence is skipped along with everything below it. An exception ends the
        /// rest of this folder's work and is logged, and the caller moves on to its next subfolder.
        /// </summary>
        public void DelFile(string dir, string OperDate, string rootTemplate, string rootLic)
        {
            DirectoryInfo folder = new DirectoryInfo(dir);
            DirectoryInfo folderTemplate = new DirectoryInfo(rootTemplate);
            DirectoryInfo folderLic = new DirectoryInfo(rootLic);
            try
            {
                if (folder.GetDirectories().Length > 0)
                {
                    if (!folder.Name.Equals(folderTemplate.Name) && !folder.Name.Equals(folderLic.Name))
                    {
                        foreach (DirectoryInfo sub in folder.GetDirectories())
                        {
                            DelFile(dir + "\\" + sub.Name, OperDate, rootTemplate, rootLic);
                        }
                    }
                }
                if (folder.GetFiles("*.*").Length > 0)
                {
                    if (!folder.Name.Equals(folderTemplate.Name) && !folder.Name.Equals(folderLic.Name))
                    {
                        foreach (FileInfo subFile in folder.GetFiles("*.*"))
                        {
                            string file = dir + "\\" + subFile.Name;
                            FileInfo fi = new FileInfo(file);
                            // Contains rather than equality means any extension containing ".xls"
                            // matches, for example ".xlsx" or ".xlsm", so the second test adds
                            // nothing beyond the first.
                            if (fi.Extension.Contains(".xls") || fi.Extension.Contains(".xlsx")) // ExportFiles文件夹中的文件，不包括模板
                            {
                                // Round-tripping through a yyyy-MM-dd string drops the time of
                                // day. A file created late on the operDate day therefore compares
                                // as equal and is wiped.
                                DateTime dt1 = DateTime.Parse(fi.CreationTime.ToString("yyyy-MM-dd"));
                                // An operDate that cannot be parsed throws here. The catch below
                                // logs it, and this folder's remaining files stay in place.
                                DateTime dt2 = Convert.ToDateTime(OperDate);
                                if (System.DateTime.Compare(dt1, dt2) <= 0)
                                {
                                    WipeFile(file);
                                    System.GC.Collect();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FileOper.WriteLog(ex.Message);
            }

        }

        /// <summary>
        /// Takes an object and calls ToString, so a null argument throws inside the try and is only
        /// logged. An empty path or a missing file returns without doing anything.
        /// </summary>
        public void WipeFile(object filePath)
        {
            try
            {
                string s = filePath.ToString();
                if (string.IsNullOrEmpty(s)) return;
                if (File.Exists(s))
                {
                    // Clearing the attributes first lets a read-only file be opened for writing
                    // and deleted.
                    File.SetAttributes(s, FileAttributes.Normal);
                    // Rounds up to whole 512-byte blocks. A 1000-byte file gives 2 blocks, so 1024
                    // random bytes are written and the file briefly grows before it is truncated.
                    double blockCount = Math.Ceiling(new FileInfo(s).Length / 512.0);
                    byte[] cleanBytes = new byte[512];  //初始化擦除字节数组
                    RNGCryptoServiceProvider rb = new RNGCryptoServiceProvider();
                    FileStream cleanFileStream = new FileStream(s, FileMode.Open);
                    cleanFileStream.Position = 0;
                    for (int i = 0; i < blockCount; i++)
                    {
                        rb.GetBytes(cleanBytes);            //生成随机字节  
                        cleanFileStream.Write(cleanBytes, 0, cleanBytes.Length);   //写入数据到文件流中  
                    }
                    cleanFileStream.SetLength(0);   //彻底清空文件流  
                    cleanFileStream.Close();
                    /**将文件日期设置为2049年1月1日午夜**/
                    DateTime time = new DateTime(2049, 1, 1, 0, 0, 0);
                    File.SetCreationTime(s, time); //设置创建日期  
                    File.SetLastAccessTime(s, time); //设置最后访问日期  
                    File.SetLastWriteTime(s, time); //设置最后修改日期  
                    File.Delete(s); //删除文件  
                }
            }
            catch (Exception e)
            {
                FileOper.WriteLog(e.Message);
            }
        }

        /// <summary>
        /// Removes every subfolder, at any depth, that is empty at the moment it is checked, except
        /// folders whose own name matches Template or Licence. Unlike DelFile, this does not
        /// protect descendants of those folders, so an empty folder inside Template is removed.
        /// Exceptions are not caught here and reach Clean.
        /// </summary>
        public static void WipeDirectory(string storagepath, string rootTemplate, string rootLic)
        {
            DirectoryInfo di = new DirectoryInfo(storagepath);
            DirectoryInfo[] SubDirOfSelectedDir = di.GetDirectories("*.*", SearchOption.AllDirectories);

            DirectoryInfo folderTemplate = new DirectoryInfo(rootTemplate);
            DirectoryInfo folderLic = new DirectoryInfo(rootLic);
            foreach (DirectoryInfo SubDir in SubDirOfSelectedDir)
            {
                if (!SubDir.Name.Equals(folderTemplate.Name) && !SubDir.Name.Equals(folderLic.Name))
                {
                    FileSystemInfo[] fsinfos = SubDir.GetFileSystemInfos();
                    if (fsinfos.Length == 0)
                    {
                        SubDir.Delete();
                    }
                }
            }

        }



    }

}
