using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace JalviNo.eShop.FrameWorkLib.Components
{
    /// <summary>
    /// Hands out database connections by connection name ("" = the program's default database).
    /// </summary>
    public interface IDbConnectionFactory
    {
        IDbConnection GetConnection(string name);
    }

    /// <summary>
    /// SQL Server connections. A name is looked up in the connectionStrings section of the program's config;
    /// "" gives the default connection string passed in (or, without one, the first configured string).
    /// </summary>
    public class SqlConnectionFactory : IDbConnectionFactory
    {
        private readonly string _defaultConnectionString;

        public SqlConnectionFactory()
        {
        }

        public SqlConnectionFactory(string defaultConnectionString)
        {
            _defaultConnectionString = defaultConnectionString;
        }

        public IDbConnection GetConnection(string name)
        {
            string cs;
            if (string.IsNullOrEmpty(name))
            {
                cs = _defaultConnectionString;
                if (string.IsNullOrEmpty(cs))
                {
                    foreach (ConnectionStringSettings s in ConfigurationManager.ConnectionStrings)
                    {
                        if (!string.IsNullOrEmpty(s.ConnectionString) && s.ElementInformation.Source != null)
                        {
                            cs = s.ConnectionString;
                            break;
                        }
                    }
                }
            }
            else
            {
                var setting = ConfigurationManager.ConnectionStrings[name];
                cs = setting?.ConnectionString;
            }
            if (string.IsNullOrEmpty(cs))
            {
                throw new InvalidOperationException("No connection string for '" + name + "'.");
            }
            return new SqlConnection(cs);
        }
    }
}
