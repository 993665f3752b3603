using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using AutoPosProAPIImpl.Common;

namespace AutoPosProAPIImpl.DAL.DALHelper
{
    /// <summary>
    /// ADO.NET helper for the store's SQL Server database; the connection is built from the login
    /// InitBaseData put in RetailGlobal. A call given a transaction runs on its connection,
    /// otherwise on a connection of its own.
    /// </summary>
    public static class DbHelper
    {
        /// <summary>
        /// "server,port" (port 1433 left off), database, user and password from RetailGlobal.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
                // A non-default port is appended after a comma, e.g. server "srv" with port "1500"
                // gives "srv,1500". An empty port is treated like 1433.
                sb.DataSource = RetailGlobal.AppServerName + (string.IsNullOrEmpty(RetailGlobal.ServerPort) || RetailGlobal.ServerPort == "1433" ? string.Empty : "," + RetailGlobal.ServerPort);
                sb.InitialCatalog = RetailGlobal.AppDBName;
                sb.UserID = RetailGlobal.AppDBUser;
                sb.Password = RetailGlobal.AppDBPass;
                // Applies only to opening the connection; commands keep the provider's default
                // timeout.
                sb.ConnectTimeout = 10;
                return sb.ConnectionString;
            }
        }

        /// <summary>
        /// Returns an open connection that the caller owns and must close.
        /// </summary>
        public static DbConnection OpenConnection()
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            conn.Open();
            return conn;
        }

        public static DbTransaction BeginTransaction()
        {
            // The transaction does not close its connection. Whoever holds it must close
            // trans.Connection, as RunInTransaction does.
            return OpenConnection().BeginTransaction();
        }

        private static DbCommand CreateCommand(DbConnection conn, DbTransaction trans, CommandType cmdType, string cmdText, DbParameter[] cmdParms)
        {
            DbCommand cmd = conn.CreateCommand();
            // SqlClient rejects a command on a connection with a pending transaction unless this
            // is set to that transaction.
            cmd.Transaction = trans;
            cmd.CommandType = cmdType;
            cmd.CommandText = cmdText;
            if (cmdParms != null)
            {
                foreach (DbParameter p in cmdParms)
                {
                    // Null entries are skipped, so callers may pass optional parameters as null.
                    if (p != null)
                    {
                        // A parameter can belong to only one command's collection, so each call
                        // needs freshly created parameters.
                        cmd.Parameters.Add(p);
                    }
                }
            }
            return cmd;
        }

        public static DataSet ExecuteQuery(DbTransaction trans, CommandType cmdType, string cmdText, params DbParameter[] cmdParms)
        {
            if (trans == null)
            {
                // Without a transaction the query runs on a short-lived connection of its own.
                return ExecuteQuery(cmdType, cmdText, cmdParms);
            }
            using (DbCommand cmd = CreateCommand(trans.Connection, trans, cmdType, cmdText, cmdParms))
            {
                return Fill(cmd);
            }
        }

        public static DataSet ExecuteQuery(CommandType cmdType, string cmdText, params DbParameter[] cmdParms)
        {
            // The DataSet is filled before the connection is disposed, so it stays readable
            // afterwards.
            using (DbConnection conn = OpenConnection())
            using (DbCommand cmd = CreateCommand(conn, null, cmdType, cmdText, cmdParms))
            {
                return Fill(cmd);
            }
        }

        public static object ExecuteScalar(CommandType cmdType, string cmdText, params DbParameter[] cmdParms)
        {
            using (DbConnection conn = OpenConnection())
            using (DbCommand cmd = CreateCommand(conn, null, cmdType, cmdText, cmdParms))
            {
                // Returns null when there are no rows and DBNull when the first column is null.
                return cmd.ExecuteScalar();
            }
        }

        public static int ExecuteNonQuery(DbTransaction trans, CommandType cmdType, string cmdText, params DbParameter[] cmdParms)
        {
            if (trans == null)
            {
                using (DbConnection conn = OpenConnection())
                using (DbCommand cmd = CreateCommand(conn, null, cmdType, cmdText, cmdParms))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
            using (DbCommand cmd = CreateCommand(trans.Connection, trans, cmdType, cmdText, cmdParms))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public static DbParameter Param(string name, object value)
        {
            // Null becomes DBNull.Value; a SqlParameter with a null Value would count as not
            // supplied.
            return new SqlParameter(name, value ?? System.DBNull.Value);
        }

        private static DataSet Fill(DbCommand cmd)
        {
            DataSet ds = new DataSet();
            // The cast holds because OpenConnection only ever creates SqlConnection.
            using (SqlDataAdapter da = new SqlDataAdapter((SqlCommand)cmd))
            {
                // Fill leaves an already-open connection open; the caller's using or transaction
                // closes it.
                da.Fill(ds);
            }
            return ds;
        }
    }
}
