using System.Data;
using System.Data.SqlClient;
using JalviNo.eShop.FrameWorkLib.Components;
using JALVINO.XN6.Infrastructure.Repositories;

namespace JALVINO.XN6.Infrastructure
{
    /// <summary>
    /// The one connection source of the XN6 services: the program's IDbConnectionFactory when one is
    /// registered in ObjectContainer, else SQL Server at EvmetorRepository.ConnectionString.
    /// </summary>
    public static class XN6Db
    {
        public static IDbConnection Open()
        {
            IDbConnection conn;
            if (ObjectContainer.IsRegistered(typeof(IDbConnectionFactory)))
            {
                conn = ObjectContainer.Resolve<IDbConnectionFactory>().GetConnection("");
            }
            else
            {
                conn = new SqlConnection(EvmetorRepository.ConnectionString);
            }
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
            return conn;
        }
    }
}
