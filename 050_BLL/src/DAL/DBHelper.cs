using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>One statement of a ModSqlExecute batch with its parameters.</summary>
    public class SqlTranParm
    {
        public string strSql { get; set; }
        public SqlParameter[] Parm { get; set; }
    }

    /// <summary>
    /// SQL Server access of the service. The connection is built from Model.GlobalVar (server,
    /// database, login, password), as DataOfSqlServer.TestConnection builds it.
    /// </summary>
    public class DBHelper
    {
        /// <summary>
        /// Built anew on each read, so a change to GlobalVar applies to the next connection opened.
        /// Null values become empty text and all are trimmed. Application Name marks these sessions
        /// on the server.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                return "Data Source=" + (Model.GlobalVar.ServerName ?? "").Trim() + ";Initial Catalog=" + (Model.GlobalVar.DataBase ?? "").Trim()
                    + ";User ID=" + (Model.GlobalVar.DbLogin ?? "").Trim() + ";Password=" + (Model.GlobalVar.DbPassword ?? "").Trim()
                    + ";Application Name=MMSSENDER";
            }
        }

        /// <summary>
        /// The caller owns conn and tran; the command joins tran when one is given. Null entries in
        /// parms are skipped.
        /// </summary>
        internal static SqlCommand PrepareCommand(SqlConnection conn, SqlTransaction tran, string sql, SqlParameter[] parms, CommandType type = CommandType.Text)
        {
            SqlCommand cmd = new SqlCommand(sql, conn, tran);
            cmd.CommandType = type;
            if (parms != null)
            {
                foreach (SqlParameter p in parms)
                {
                    if (p == null) continue;
                    if ((p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput) && p.Value == null)
                    {
                        // A null Value would count as not supplied and the statement would fail,
                        // so it is sent as SQL NULL. This changes the caller's parameter object.
                        p.Value = DBNull.Value;
                    }
                    // A SqlParameter can belong to only one command at a time; callers clear
                    // Parameters after each run so the same array can be added again.
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        /// <summary>Query into a DataSet whose one table is named tableName.</summary>
        public static DataSet GetData(string sql, string tableName)
        {
            DataSet ds = new DataSet();
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlDataAdapter da = new SqlDataAdapter(sql, conn))
            {
                // Fill opens and closes the connection itself. An empty tableName falls back to
                // "Table", the name Fill uses by default.
                da.Fill(ds, string.IsNullOrEmpty(tableName) ? "Table" : tableName);
            }
            return ds;
        }

        /// <summary>Query into a DataTable.</summary>
        public static DataTable GetDataSet(string sql, SqlParameter[] parms)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                conn.Open();
                using (SqlCommand cmd = PrepareCommand(conn, null, sql, parms))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                    // Detaches the parameters so the same objects can go into another command.
                    cmd.Parameters.Clear();
                }
            }
            return dt;
        }

        /// <summary>First column of the first row, or null.</summary>
        public static object GetScalar(string sql, params SqlParameter[] parms)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                conn.Open();
                using (SqlCommand cmd = PrepareCommand(conn, null, sql, parms))
                {
                    object o = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                    // No row and a NULL value both come back as null.
                    return o == DBNull.Value ? null : o;
                }
            }
        }

        /// <summary>Runs a statement; returns the number of rows affected.</summary>
        public static int ExecuteCommand(string sql, SqlParameter[] parms)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                conn.Open();
                using (SqlCommand cmd = PrepareCommand(conn, null, sql, parms))
                {
                    // ExecuteNonQuery gives -1 for statements that report no row count.
                    int n = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    return n;
                }
            }
        }

        /// <summary>Runs an update; true when it touched a row.</summary>
        public static bool UpdateData(string sql)
        {
            // The text runs with no parameters. A statement that reports -1 (no row count) gives
            // false.
            return ExecuteCommand(sql, null) > 0;
        }
    }

    /// <summary>
    /// Collects statements (Add) and runs them: SelectData/GetSingle run the last one as a query,
    /// SubmitChanges runs them all in one transaction.
    /// </summary>
    public class ModSqlExecute
    {
        /// <summary>
        /// Statements in the order added. The list is cleared only after a commit.
        /// </summary>
        private readonly List<SqlTranParm> _list = new List<SqlTranParm>();

        public void Add(SqlTranParm parm)
        {
            _list.Add(parm);
        }

        /// <summary>
        /// Only the last statement added runs; earlier ones are ignored and the list is left as it
        /// is.
        /// </summary>
        public DataTable SelectData()
        {
            if (_list.Count == 0) return new DataTable();
            SqlTranParm p = _list[_list.Count - 1];
            return DBHelper.GetDataSet(p.strSql, p.Parm);
        }

        /// <summary>SelectData against another database (same form of connection).</summary>
        public DataTable SelectData(string serverName, string dataBase, string dbLogin, string dbPassword)
        {
            DataTable dt = new DataTable();
            if (_list.Count == 0) return dt;
            SqlTranParm p = _list[_list.Count - 1];
            // Same form as DBHelper.ConnectionString, but built from the arguments; GlobalVar is
            // not read.
            string conn = "Data Source=" + (serverName ?? "").Trim() + ";Initial Catalog=" + (dataBase ?? "").Trim()
                + ";User ID=" + (dbLogin ?? "").Trim() + ";Password=" + (dbPassword ?? "").Trim() + ";Application Name=MMSSENDER";
            using (SqlConnection c = new SqlConnection(conn))
            {
                c.Open();
                using (SqlCommand cmd = DBHelper.PrepareCommand(c, null, p.strSql, p.Parm))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                    cmd.Parameters.Clear();
                }
            }
            return dt;
        }

        public object GetSingle()
        {
            // An empty list gives null, the same as a query with no row.
            if (_list.Count == 0) return null;
            SqlTranParm p = _list[_list.Count - 1];
            return DBHelper.GetScalar(p.strSql, p.Parm);
        }

        /// <summary>
        /// Runs every statement in one transaction. With minRows above 0 a statement that touches
        /// fewer rows rolls everything back and gives false.
        /// </summary>
        public bool SubmitChanges(int minRows = 0)
        {
            // After a rollback or an exception the list is kept, so a second call runs every
            // statement again.
            using (SqlConnection conn = new SqlConnection(DBHelper.ConnectionString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    foreach (SqlTranParm p in _list)
                    {
                        using (SqlCommand cmd = DBHelper.PrepareCommand(conn, tran, p.strSql, p.Parm))
                        {
                            int n = cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                            // Example: with minRows = 1, an update that matches no row gives 0 <
                            // 1, so it rolls back and returns false. A statement that reports -1
                            // is also below any minRows above 0.
                            if (minRows > 0 && n < minRows)
                            {
                                tran.Rollback();
                                return false;
                            }
                        }
                    }
                    tran.Commit();
                    _list.Clear();
                    return true;
                }
                catch
                {
                    // Rolls back before rethrowing, so no statement of the batch stays applied.
                    tran.Rollback();
                    throw;
                }
            }
        }
    }

    /// <summary>Statements, transactions and stored procedures on the same connection.</summary>
    public class SqlHelper
    {
        /// <summary>
        /// Runs with no transaction.
        /// </summary>
        public static int ExecuteSql(string sql, params SqlParameter[] parms)
        {
            return DBHelper.ExecuteCommand(sql, parms);
        }

        /// <summary>Runs the statement inside a transaction.</summary>
        public static int ExecuteSqlTran(string sql, SqlParameter[] parms)
        {
            using (SqlConnection conn = new SqlConnection(DBHelper.ConnectionString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    using (SqlCommand cmd = DBHelper.PrepareCommand(conn, tran, sql, parms))
                    {
                        int n = cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        // The commit comes only after ExecuteNonQuery has returned.
                        tran.Commit();
                        return n;
                    }
                }
                catch
                {
                    tran.Rollback();
                    throw;
                }
            }
        }

        /// <summary>Scalar of a statement run in a transaction; timeout in seconds (null: default).</summary>
        public static object GetScalarTran(string sql, int? timeout)
        {
            using (SqlConnection conn = new SqlConnection(DBHelper.ConnectionString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    using (SqlCommand cmd = DBHelper.PrepareCommand(conn, tran, sql, null))
                    {
                        // Without a value the SqlCommand default of 30 seconds applies. A value of
                        // 0 means wait without limit.
                        if (timeout.HasValue) cmd.CommandTimeout = timeout.Value;
                        object o = cmd.ExecuteScalar();
                        tran.Commit();
                        return o == DBNull.Value ? null : o;
                    }
                }
                catch
                {
                    tran.Rollback();
                    throw;
                }
            }
        }

        /// <summary>True when the query gives a row whose first value is not 0.</summary>
        public static bool Exists(string sql, params SqlParameter[] parms)
        {
            // Example: count(*) = 3 gives true. A first value whose text is not a whole number,
            // such as a decimal 0.00, also gives true.
            object o = DBHelper.GetScalar(sql, parms);
            if (o == null) return false;
            int n;
            return !(int.TryParse(o.ToString(), out n) && n == 0);
        }

        public static DataTable GetData(string sql, SqlParameter[] parms)
        {
            return DBHelper.GetDataSet(sql, parms);
        }

        /// <summary>Runs a stored procedure (output parameters are filled).</summary>
        public static int RunProcedure(string procName, SqlParameter[] parms)
        {
            using (SqlConnection conn = new SqlConnection(DBHelper.ConnectionString))
            {
                conn.Open();
                // Output and return-value parameters are read back from the caller's parms. Clear
                // detaches them but keeps their Value.
                using (SqlCommand cmd = DBHelper.PrepareCommand(conn, null, procName, parms, CommandType.StoredProcedure))
                {
                    int n = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    return n;
                }
            }
        }

        /// <summary>Runs a stored procedure into a DataSet whose table is named tableName.</summary>
        public static DataSet RunProcedure(string procName, SqlParameter[] parms, string tableName)
        {
            DataSet ds = new DataSet();
            using (SqlConnection conn = new SqlConnection(DBHelper.ConnectionString))
            {
                conn.Open();
                using (SqlCommand cmd = DBHelper.PrepareCommand(conn, null, procName, parms, CommandType.StoredProcedure))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(ds, tableName);
                    cmd.Parameters.Clear();
                }
            }
            return ds;
        }
    }
}
