namespace EVMETOR.Common
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// SQL Server access for the eShop database (DBCommon.db): one connection built by dbConnect,
    /// opened on demand by each command.
    /// </summary>
    public class DbHelper
    {
        private SqlConnection _conn;

        /// <summary>
        /// 连接串
        /// </summary>
        public string ConnectionString { get; protected set; }

        /// <summary>
        /// 产品版本 (eShopConfig.ini Version)
        /// </summary>
        public string Version { get; protected set; }

        /// <summary>
        /// 命令超时(秒); long jobs (history purge, restore) run through the same connection
        /// </summary>
        public int CommandTimeout { get; set; } = 600;

        /// <summary>
        /// 当前连接
        /// </summary>
        public SqlConnection SqlConn
        {
            get
            {
                // The connection is built from whatever ConnectionString holds at first use.
                // dbConnect sets _conn to null so that the next use picks up a new string. A null
                // string becomes "" rather than null.
                if (_conn == null)
                {
                    _conn = new SqlConnection(ConnectionString ?? "");
                }
                return _conn;
            }
        }

        public bool dbConnect(string server, string port, string dbName, string user, string pwd, string version)
        {
            return dbConnect(server, port, dbName, user, pwd, version, true);
        }

        /// <summary>
        /// 连接数据库: builds the connection string and opens it once to check it.
        /// </summary>
        /// <param name="writeLog">write the failure reason to the file log</param>
        /// <returns>true when the server answered</returns>
        public virtual bool dbConnect(string server, string port, string dbName, string user, string pwd, string version, bool writeLog)
        {
            // The previous connection is closed before it is dropped. Clearing _conn then makes
            // SqlConn build a fresh one from the new connection string.
            Close();
            _conn = null;
            Version = version;
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            // SQL Server takes the port after a comma in Data Source, e.g. "dbhost,1433". With no
            // port, only the server name is given.
            sb.DataSource = string.IsNullOrEmpty(port) ? server : server + "," + port;
            sb.InitialCatalog = dbName ?? "";
            sb.UserID = user ?? "";
            sb.Password = pwd ?? "";
            // This is the number of seconds to wait for the open. It is separate from
            // CommandTimeout, which limits each command.
            sb.ConnectTimeout = 15;
            ConnectionString = sb.ConnectionString;
            try
            {
                // The test connection stays open, and later commands reuse it through OpenConn.
                SqlConn.Open();
                return true;
            }
            catch (Exception ex)
            {
                if (writeLog)
                {
                    FileOper.WriteLog("数据库连接失败：" + ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public virtual void Close()
        {
            // A null or already closed connection is skipped. The object is kept, so OpenConn can
            // reopen it later.
            if (_conn != null && _conn.State != ConnectionState.Closed)
            {
                _conn.Close();
            }
        }

        protected SqlConnection OpenConn()
        {
            // Any state other than Open is reopened here, so commands still work after Close
            // without another dbConnect.
            if (SqlConn.State != ConnectionState.Open)
            {
                SqlConn.Open();
            }
            return SqlConn;
        }

        protected static void PrepareParams(SqlCommand cmd, SqlParameter[] cmdParms)
        {
            if (cmdParms == null) return;
            foreach (SqlParameter p in cmdParms)
            {
                // A null Value counts as not supplied, and the command then fails on the missing
                // parameter. DBNull sends SQL NULL instead. Output and ReturnValue parameters are
                // left as they are.
                if ((p.Direction == ParameterDirection.InputOutput || p.Direction == ParameterDirection.Input) && p.Value == null)
                {
                    p.Value = DBNull.Value;
                }
                cmd.Parameters.Add(p);
            }
        }

        /// <summary>
        /// 执行SQL，返回影响的行数
        /// </summary>
        public virtual int ExecuteSql(string sql, params SqlParameter[] cmdParms)
        {
            // Every command shares one connection, which runs one command at a time. The lock
            // serialises callers on this instance.
            lock (this)
            {
                using (SqlCommand cmd = new SqlCommand(sql, OpenConn()) { CommandTimeout = CommandTimeout })
                {
                    PrepareParams(cmd, cmdParms);
                    int rows = cmd.ExecuteNonQuery();
                    // Clearing detaches the caller's parameter objects, so the same array can be
                    // passed to another command later.
                    cmd.Parameters.Clear();
                    return rows;
                }
            }
        }

        /// <summary>
        /// 在一个事务中按顺序执行多条SQL
        /// </summary>
        public virtual int ExecuteSqlTran(List<string> sqlList)
        {
            lock (this)
            {
                // While this transaction is pending on the shared connection, every command on it
                // must be given tx, or SqlClient throws.
                SqlTransaction tx = OpenConn().BeginTransaction();
                try
                {
                    int rows = 0;
                    foreach (string sql in sqlList)
                    {
                        // Blank entries are skipped. An empty list commits an empty transaction
                        // and returns 0.
                        if (string.IsNullOrWhiteSpace(sql)) continue;
                        using (SqlCommand cmd = new SqlCommand(sql, SqlConn, tx) { CommandTimeout = CommandTimeout })
                        {
                            rows += cmd.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                    return rows;
                }
                catch
                {
                    // Any failure undoes every earlier statement in the list, and the exception
                    // then goes to the caller.
                    tx.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// 查询，返回DataTable
        /// </summary>
        public virtual DataTable GetData(string sql, params SqlParameter[] cmdParms)
        {
            lock (this)
            {
                using (SqlCommand cmd = new SqlCommand(sql, OpenConn()) { CommandTimeout = CommandTimeout })
                {
                    PrepareParams(cmd, cmdParms);
                    DataTable dt = new DataTable();
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        da.Fill(dt);
                    }
                    cmd.Parameters.Clear();
                    return dt;
                }
            }
        }

        /// <summary>
        /// 返回第一行第一列; null when there is no row or the value is NULL
        /// </summary>
        public virtual object GetSingle(string sql, params SqlParameter[] cmdParms)
        {
            lock (this)
            {
                using (SqlCommand cmd = new SqlCommand(sql, OpenConn()) { CommandTimeout = CommandTimeout })
                {
                    PrepareParams(cmd, cmdParms);
                    object obj = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                    // ExecuteScalar gives null when there is no row and DBNull when the first
                    // value is NULL. Both come back as null.
                    return (obj == null || obj == DBNull.Value) ? null : obj;
                }
            }
        }

        /// <summary>
        /// 在事务中执行存储过程，返回影响的行数
        /// </summary>
        public virtual int RunProcedureWithTrans(string procName, SqlParameter[] parameters)
        {
            lock (this)
            {
                SqlTransaction tx = OpenConn().BeginTransaction();
                try
                {
                    int rows;
                    using (SqlCommand cmd = new SqlCommand(procName, SqlConn, tx))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = CommandTimeout;
                        PrepareParams(cmd, parameters);
                        rows = cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                    }
                    tx.Commit();
                    return rows;
                }
                catch
                {
                    tx.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// 执行商品档案修复过程 (sp_AllItems_Modify): its first input parameter gets the operation
        /// flag; returns the first value the procedure selects.
        /// </summary>
        public virtual object spModifyAllItems(string procName, string operFlag)
        {
            lock (this)
            {
                using (SqlCommand cmd = new SqlCommand(procName, OpenConn()) { CommandTimeout = CommandTimeout })
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = CommandTimeout;
                    // The parameter list is read from the server. It includes the return-value
                    // parameter, whose direction is ReturnValue, so both loops below skip it.
                    SqlCommandBuilder.DeriveParameters(cmd);
                    foreach (SqlParameter p in cmd.Parameters)
                    {
                        if (p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput)
                        {
                            p.Value = p.Value ?? DBNull.Value;
                        }
                    }
                    // Only the first input parameter gets operFlag. Every other input keeps the
                    // DBNull set by the loop above.
                    foreach (SqlParameter p in cmd.Parameters)
                    {
                        if (p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput)
                        {
                            p.Value = operFlag;
                            break;
                        }
                    }
                    object obj = cmd.ExecuteScalar();
                    return obj == DBNull.Value ? null : obj;
                }
            }
        }
    }

    /// <summary>
    /// 远程数据连接 (DBCommon.dbService): the same database, connected from the eShopConfig.ini
    /// [DBSet] settings; used by the monitor service, which has no connection form.
    /// </summary>
    public class DBHelperService : DbHelper
    {
        /// <summary>
        /// 按配置文件连接数据库
        /// </summary>
        public bool dbConnect()
        {
            return dbConnect(Gfunc.GetConfigValue("DbServer", ""),
                Gfunc.GetConfigValue("DbPort", ""),
                Gfunc.GetConfigValue("DbName", ""),
                Gfunc.GetConfigValue("DbUser", ""),
                SIString.DESDecrypt(Gfunc.GetConfigValue("DbPass", "")),
                Gfunc.GetConfigValue("Version", ""),
                true);
        }
    }
}
