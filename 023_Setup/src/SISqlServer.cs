/*
 * Finds where SQL Server is installed and reads its version, keeping the folders it finds in
 * static properties. GetPathFromReg first confirms the SQL Server registry key exists, then
 * derives the Binn and DATA folders from the file path of the master database. CheckSQLPath
 * accepts a folder the user picked instead, and both methods leave their result in SqlBinnPath.
 * Queries go through SIDBHelper after its static database and server are set, so ServerName must
 * be set before GetPathFromReg or GetServerVersion is called.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Security.Principal;

namespace Setup
{
    public class SISqlServer
    {
        public static string SqlBinnPath { get; set; }
        public static string SqlDBPath { get; set; }
        public static string ServerName { get; set; }
        public static string SAPassword { get; set; }

        /// <summary>
        /// 注册表获取SQL Server 服务器安装位置
        /// </summary>
        public static string GetPathFromReg()
        {
            try
            {
                //获取SQL版本信息
                if (!SIRegHelper.IsRegKeyExists(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Microsoft SQL Server", null))
                    throw new Exception("未发现SQL Server安装信息！");

                SIDBHelper.DataBaseName = "Master";
                SIDBHelper.Server = ServerName;
                string sql = @"SELECT [filename] FROM sysfiles WHERE [name]='master'";
                string path = SIDBHelper.GetSingle(sql).ToString();
                if (!string.IsNullOrEmpty(path))
                {
                    // Example: c:\Program Files\SQL\MSSQL\DATA\master.mdf is trimmed to c:\Program
                    // Files\SQL\MSSQL, and its first three characters become C:\. That gives
                    // C:\Program Files\SQL\MSSQL\DATA and ...\MSSQL\Binn.
                    string strTemp = path.Replace(@"\DATA\master.mdf", "");
                    strTemp = strTemp.Replace(strTemp.Substring(0, 3), strTemp.Substring(0, 3).ToUpper());
                    SqlDBPath = Path.Combine(strTemp, @"DATA");
                    SqlBinnPath = Path.Combine(strTemp, @"Binn");
                    return SqlBinnPath;
                }
                else
                {
                    throw new Exception("不能正确识别SQL Server安装信息！");
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the two exceptions thrown above and any error from the
                // query, is rewrapped with guidance to pick the folders by hand.
                throw new Exception("未发现SQL SERVER安装位置，请确认是否为SQL SERVER 2005以上版本？\n如果是，请手工选择SQL SERVER程序目录和数据安装路径！\r\n\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Returns true or throws, and never returns false. It accepts either the Binn folder
        /// itself or its parent: for D:\MSSQL, it tries D:\MSSQL\sqlservr.exe first, then
        /// D:\MSSQL\Binn\sqlservr.exe.
        /// </summary>
        public static bool CheckSQLPath(string sqlPath)
        {
            // A null path also ends up here, since Directory.Exists is false for null.
            if (sqlPath == string.Empty || !Directory.Exists(sqlPath))
            {
                throw new Exception("选定位置未发现SQL SERVER安装信息！");
            }
            if (Directory.Exists(sqlPath) && File.Exists(sqlPath + @"\sqlservr.exe"))//安装位置
            {
                SqlBinnPath = sqlPath;
                return true;
            }
            else if (Directory.Exists(sqlPath = Path.Combine(sqlPath, @"Binn")) && File.Exists(sqlPath + @"\sqlservr.exe"))//根目录
            {
                SqlBinnPath = sqlPath;
                return true;
            }
            else
            {
                throw new Exception("未在选定位置下发现SQL Server程序，请确认[SQL Server安装位置]是否正确？");
            }
        }

        /// <summary>
        /// 获取数据库服务版本信息
        /// </summary>
        /// <param name="isFullVersion">完整的版本信息True：完整版本号 False:产品版本号如:2012 Express|2008 R2|2012]</param>
        public static string GetServerVersion(bool isFullVersion)
        {
            string sql;
            if (isFullVersion)
            {
                sql = "select @@version";//完整版号
            }
            else
            {
                sql = "select serverproperty('productversion')";//产品版本号
            }
            SIDBHelper.DataBaseName = "Master";
            SIDBHelper.Server = ServerName;
            object dbVer = SIDBHelper.GetSingle(sql);
            // An empty string stands for no answer from the server.
            if (dbVer == null || dbVer == DBNull.Value)
            {
                return "";
            }
            return dbVer.ToString();
        }
    }
}
