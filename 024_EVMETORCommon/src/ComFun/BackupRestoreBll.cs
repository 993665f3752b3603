using System;
using System.Data;
using System.Data.SqlClient;

namespace EVMETOR.Common.ComFun
{
    /// <summary>
    /// 数据库还原 (SQL Server, through DBCommon.db)
    /// </summary>
    public class BackupRestoreBll
    {
        /// <summary>
        /// 目标数据库的现有连接 (one row per session)
        /// </summary>
        public DataTable GetConnectInfo(string dbName)
        {
            string sql = "select spid, loginame, hostname, program_name from master..sysprocesses where dbid = db_id(@dbName)";
            return DBCommon.db.GetData(sql, new SqlParameter("@dbName", dbName ?? ""));
        }

        /// <summary>
        /// 关闭目标数据库的连接 (all but this one)
        /// </summary>
        public void KillDBConnect(string dbName)
        {
            foreach (DataRow dr in GetConnectInfo(dbName).Rows)
            {
                int spid = Convert.ToInt32(dr["spid"]);
                try
                {
                    DBCommon.db.ExecuteSql("if @@spid <> " + spid + " kill " + spid);
                }
                catch (SqlException ex)
                {
                    FileOper.WriteLog("关闭数据库连接" + spid + "失败：" + ex.Message);
                }
            }
        }

        /// <summary>
        /// 还原数据库: the backup's data and log files (logical names moveName and moveName_log)
        /// go beside master's files, named after the target database.
        /// </summary>
        public void RestoreDataBase(string backupFile, string dbName, string moveName)
        {
            string dataDir = SIString.TryStr(DBCommon.db.GetSingle(
                "select left(physical_name, len(physical_name) - charindex('\\', reverse(physical_name)) + 1) from master.sys.database_files where file_id = 1"));
            string sql = "restore database @dbName from disk = @file with replace, move @dataName to @dataFile, move @logName to @logFile";
            DBCommon.db.ExecuteSql(sql,
                new SqlParameter("@dbName", dbName),
                new SqlParameter("@file", backupFile),
                new SqlParameter("@dataName", moveName),
                new SqlParameter("@dataFile", dataDir + dbName + ".mdf"),
                new SqlParameter("@logName", moveName + "_log"),
                new SqlParameter("@logFile", dataDir + dbName + "_log.ldf"));
        }

        /// <summary>
        /// 测试连接 (throws when the server does not answer)
        /// </summary>
        public void TestCon()
        {
            DBCommon.db.GetSingle("select 1");
        }
    }
}
