namespace EVMETOR.Common.DB
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;

    /// <summary>
    /// 一条带参数的SQLite语句 (for ExecuteSqlTran)
    /// </summary>
    public class SqlLiteTranParam
    {
        public string sql;
        public SQLiteParameter[] param;
    }

    /// <summary>
    /// SQLite访问 (System.Data.SQLite)
    /// </summary>
    public class SqlLiteHelper
    {
        /// <summary>
        /// The one connection every call shares; it is opened on demand and stays open until
        /// CloseLite.
        /// </summary>
        private SQLiteConnection _conn;

        public SqlLiteHelper()
        {
        }

        public SqlLiteHelper(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// 连接串
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// 当前连接 (made from ConnectionString on first use)
        /// </summary>
        public SQLiteConnection Conn
        {
            get
            {
                // Reads as: no connection yet, or the string changed and the old connection is
                // closed. A new ConnectionString on an open connection takes effect only after
                // CloseLite.
                if (_conn == null || _conn.ConnectionString != ConnectionString && _conn.State == ConnectionState.Closed)
                {
                    _conn = new SQLiteConnection(ConnectionString);
                }
                return _conn;
            }
        }

        /// <summary>
        /// 打开连接
        /// </summary>
        public bool OpenLite()
        {
            if (Conn.State != ConnectionState.Open)
            {
                Conn.Open();
            }
            // Always true; a failed Open throws instead.
            return true;
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public void CloseLite()
        {
            if (_conn != null && _conn.State != ConnectionState.Closed)
            {
                _conn.Close();
            }
        }

        /// <summary>
        /// 执行SQL，返回影响的行数
        /// </summary>
        public int ExecuteSql(string sql, params SQLiteParameter[] cmdParms)
        {
            OpenLite();
            using (SQLiteCommand cmd = new SQLiteCommand(sql, Conn))
            {
                AddParams(cmd, cmdParms);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 在一个事务中执行多条语句; any failure rolls all of them back and is thrown
        /// </summary>
        public int ExecuteSqlTran(List<SqlLiteTranParam> list)
        {
            OpenLite();
            // All statements share the one connection and this transaction. An empty list commits
            // nothing and returns 0.
            using (SQLiteTransaction tx = Conn.BeginTransaction())
            {
                try
                {
                    int rows = 0;
                    foreach (SqlLiteTranParam item in list)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(item.sql, Conn, tx))
                        {
                            AddParams(cmd, item.param);
                            // The result is the sum of the affected-row counts of all statements.
                            rows += cmd.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                    return rows;
                }
                catch
                {
                    // The rollback runs before the rethrow, so no statement of the batch stays
                    // applied.
                    tx.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// 返回第一行第一列
        /// </summary>
        public object GetObjectSingle(string sql, params SQLiteParameter[] cmdParms)
        {
            OpenLite();
            using (SQLiteCommand cmd = new SQLiteCommand(sql, Conn))
            {
                AddParams(cmd, cmdParms);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// 查询，返回DataReader (the caller closes it)
        /// </summary>
        public SQLiteDataReader QueryReader(string sql, params SQLiteParameter[] cmdParms)
        {
            OpenLite();
            // The command is handed on with the reader and not disposed here; the shared
            // connection stays open after the reader closes.
            SQLiteCommand cmd = new SQLiteCommand(sql, Conn);
            AddParams(cmd, cmdParms);
            return cmd.ExecuteReader();
        }

        private static void AddParams(SQLiteCommand cmd, SQLiteParameter[] cmdParms)
        {
            if (cmdParms == null) return;
            foreach (SQLiteParameter p in cmdParms)
            {
                if (p.Value == null)
                {
                    // Sets DBNull.Value on the caller's own parameter objects, so they keep that
                    // change after the call.
                    p.Value = DBNull.Value;
                }
                cmd.Parameters.Add(p);
            }
        }
    }
}
