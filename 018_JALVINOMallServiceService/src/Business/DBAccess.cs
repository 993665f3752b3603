using JALVINO.Mall.Service.Util;
using System;
using System.Data;
using System.Data.SqlClient;

namespace JALVINO.Mall.Service.Business
{
    /// <summary>
    /// The store database (SQL Server, MSConfig.ConnectionString) for one service call: the business objects it
    /// creates share one connection, opened on first use and closed by Dispose (the next use opens it again).
    /// </summary>
    public class DBAccess : IDisposable
    {
        private SqlConnection _connection;

        public SqlConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    _connection = new SqlConnection(MSConfig.ConnectionString);
                    _connection.Open();
                }
                return _connection;
            }
        }

        public T Create<T>() where T : BizBase, new()
        {
            return new T { Access = this };
        }

        public DataTable Query(string sql, params SqlParameter[] parameters)
        {
            using (SqlCommand cmd = new SqlCommand(sql, Connection))
            {
                cmd.Parameters.AddRange(parameters);
                DataTable table = new DataTable();
                new SqlDataAdapter(cmd).Fill(table);
                return table;
            }
        }

        public int Execute(string sql, params SqlParameter[] parameters)
        {
            using (SqlCommand cmd = new SqlCommand(sql, Connection))
            {
                cmd.Parameters.AddRange(parameters);
                return cmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            if (_connection != null)
            {
                _connection.Dispose();
                _connection = null;
            }
        }
    }

    /// <summary>A business object working on the DBAccess that created it.</summary>
    public abstract class BizBase
    {
        public DBAccess Access { get; set; }
    }
}
