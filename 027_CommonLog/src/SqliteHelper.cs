using System;
using System.Data;
using System.Data.SQLite;

namespace Common
{
    /// <summary>
    /// SQLite数据库操作类（本地数据库文件）
    /// </summary>
    public class SqliteHelper
    {
        /// <summary>
        /// 数据库连接串
        /// </summary>
        public string ConnectString { get; set; }

        /// <summary>
        /// 测试数据库连接
        /// </summary>
        public static bool TestLite(string connectString)
        {
            // Any exception, such as a bad path or connection string, gives false instead of
            // propagating.
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(connectString))
                {
                    conn.Open();
                    return conn.State == ConnectionState.Open;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public int ExecuteSql(string sql, params SQLiteParameter[] cmdParms)
        {
            return ExecuteSql(sql, cmdParms, null);
        }

        /// <summary>
        /// 在事务中执行SQL语句（事务为null时自建连接），返回影响的记录数
        /// </summary>
        public int ExecuteSql(string sql, SQLiteParameter[] cmdParms, SQLiteTransaction trans)
        {
            if (trans != null)
            {
                // Runs on the transaction's own connection, which is left open for the caller.
                using (SQLiteCommand cmd = PrepareCommand(trans.Connection, trans, sql, cmdParms))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
            // Without a transaction, a connection opens for this statement alone and closes when
            // it ends.
            using (SQLiteConnection conn = new SQLiteConnection(ConnectString))
            {
                conn.Open();
                using (SQLiteCommand cmd = PrepareCommand(conn, null, sql, cmdParms))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public DataTable GetData(string sql, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection conn = new SQLiteConnection(ConnectString))
            {
                conn.Open();
                using (SQLiteCommand cmd = PrepareCommand(conn, null, sql, cmdParms))
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                {
                    DataTable dt = new DataTable();
                    // The DataTable holds all rows, so it stays usable after the connection
                    // closes.
                    da.Fill(dt);
                    return dt;
                }
            }
        }

        /// <summary>
        /// 查询第一行第一列
        /// </summary>
        public object GetSingle(string sql, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection conn = new SQLiteConnection(ConnectString))
            {
                conn.Open();
                using (SQLiteCommand cmd = PrepareCommand(conn, null, sql, cmdParms))
                {
                    object obj = cmd.ExecuteScalar();
                    // A missing row and a SQL NULL both come back as null, so callers need no
                    // DBNull check.
                    if (Object.Equals(obj, null) || Object.Equals(obj, System.DBNull.Value))
                    {
                        return null;
                    }
                    return obj;
                }
            }
        }

        /// <summary>
        /// 开启事务（新连接，提交或回滚后由事务的使用方关闭）
        /// </summary>
        public IDbTransaction BeginSQLTrans()
        {
            // Not disposed here: the transaction needs it open, and the caller closes
            // trans.Connection after Commit or Rollback.
            SQLiteConnection conn = new SQLiteConnection(ConnectString);
            conn.Open();
            return conn.BeginTransaction();
        }

        private static SQLiteCommand PrepareCommand(SQLiteConnection conn, SQLiteTransaction trans, string sql, SQLiteParameter[] cmdParms)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, conn);
            if (trans != null)
            {
                cmd.Transaction = trans;
            }
            if (cmdParms != null)
            {
                foreach (SQLiteParameter parm in cmdParms)
                {
                    // Parameters are added as given; a null Value is not replaced with DBNull
                    // here.
                    cmd.Parameters.Add(parm);
                }
            }
            return cmd;
        }
    }
}
