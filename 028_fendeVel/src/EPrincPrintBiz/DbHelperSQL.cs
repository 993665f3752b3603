using System;
using System.Data;
using System.Data.SqlClient;
using fendeVel.Infrastructure;

namespace fendeVel.EPrincPrintBiz
{
    /// <summary>
    /// SQL Server 访问。连接串取程序配置 ConnectionString。
    /// </summary>
    public static class DbHelperSQL
    {
        public static string ConnectionString
        {
            // Read on every call, so a changed setting applies to the next query. The default is
            // used when the key is absent.
            get { return Gfunc.GetConfigValue("ConnectionString", "Data Source=127.0.0.1;Initial Catalog=eShop;Integrated Security=False;User ID=sa;Password=;Connect Timeout=3"); }
        }

        public static DataTable Query(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataTable dt = new DataTable();
                    // Fill opens and closes the connection itself, which is why there is no Open
                    // here.
                    da.Fill(dt);
                    return dt;
                }
            }
        }

        public static object GetSingle(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                conn.Open();
                object obj = cmd.ExecuteScalar();
                // DBNull becomes null, so a SQL NULL and no row look the same to callers.
                return obj == DBNull.Value ? null : obj;
            }
        }

        public static int ExecuteSql(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 查询；出错时写错误日志并返回 null（调用方按无数据处理）
        /// </summary>
        public static DataTable TryQuery(string sql, params SqlParameter[] parameters)
        {
            // Only the listed exception types are caught. Any other exception reaches the caller.
            try
            {
                return Query(sql, parameters);
            }
            catch (Exception ex) when (ex is SqlException || ex is InvalidOperationException || ex is System.ComponentModel.Win32Exception || ex is ArgumentException)
            {
                Gfunc.WriteErrorLog(ex.ToString());
                return null;
            }
        }

        public static SqlParameter P(string name, object value)
        {
            // A SqlParameter whose value is null counts as not supplied, so null is sent as
            // DBNull.
            return new SqlParameter(name, value ?? DBNull.Value);
        }
    }
}
