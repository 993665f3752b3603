using System.Data.SqlClient;
using JALVINO.XN6.Infrastructure.Repositories;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// Direct access to the store database (SQL Server) for the statements the server runs as they are:
    /// upgrade scripts and the connection handed to the import tool.
    /// </summary>
    public static class DBHelper
    {
        /// <summary>
        /// Connection string of the store database (the back office's, EvmetorRepository.ConnectionString).
        /// </summary>
        public static string ConnectString
        {
            get { return EvmetorRepository.ConnectionString; }
        }

        /// <summary>
        /// Runs one T-SQL batch; the number of rows it touched.
        /// </summary>
        public static int ExecuteSql(string sql)
        {
            using (var conn = new SqlConnection(ConnectString))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
