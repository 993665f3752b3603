using System;
using System.Data;
using System.Data.SqlClient;

namespace POSTransfer
{
    /// <summary>
    /// 后台数据库 (SQL Server) 访问: one connection, left open by dbConnect for the download steps.
    /// </summary>
    public class DbHelper
    {
        private SqlConnection _sqlConn = new SqlConnection();

        public SqlConnection SqlConn
        {
            get { return _sqlConn; }
        }

        /// <summary>
        /// 连接数据库: builds the connection string (port 1433 or none stays out of Data Source) and opens it.
        /// </summary>
        /// <returns>true when the server answered</returns>
        public bool dbConnect(string ServerName, string ServerPort, string DbName, string DbUser, string DbPass, string AppId)
        {
            Close();
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            string port = (ServerPort ?? "").Trim();
            sb.DataSource = (port == "" || port == "1433") ? (ServerName ?? "").Trim() : (ServerName ?? "").Trim() + "," + port;
            sb.InitialCatalog = (DbName ?? "").Trim();
            sb.UserID = DbUser ?? "";
            sb.Password = DbPass ?? "";
            sb.ConnectTimeout = 5;
            sb.ApplicationName = AppId ?? "";
            _sqlConn.ConnectionString = sb.ConnectionString;
            return dbConnect();
        }

        /// <summary>
        /// 重新连接 with the settings of the last dbConnect
        /// </summary>
        public bool dbConnect()
        {
            if (string.IsNullOrEmpty(_sqlConn.ConnectionString))
            {
                return false;
            }
            try
            {
                if (_sqlConn.State != ConnectionState.Closed)
                {
                    _sqlConn.Close();
                }
                _sqlConn.Open();
                return _sqlConn.State == ConnectionState.Open;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Close()
        {
            if (_sqlConn.State != ConnectionState.Closed)
            {
                _sqlConn.Close();
            }
        }

        private SqlCommand Command(string sql)
        {
            if (_sqlConn.State != ConnectionState.Open)
            {
                _sqlConn.Open();
            }
            return new SqlCommand(sql, _sqlConn);
        }

        public int ExecuteSql(string sql)
        {
            using (SqlCommand cmd = Command(sql))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 返回第一行第一列; null for no row or NULL
        /// </summary>
        public object GetSingle(string sql)
        {
            using (SqlCommand cmd = Command(sql))
            {
                object obj = cmd.ExecuteScalar();
                return (obj == null || obj == DBNull.Value) ? null : obj;
            }
        }

        /// <summary>
        /// 查询 (the caller closes the reader)
        /// </summary>
        public SqlDataReader ExecuteReader(string sql)
        {
            return Command(sql).ExecuteReader();
        }
    }
}
