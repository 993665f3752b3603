using System.Collections.Specialized;
using System.Configuration;

namespace JALVINO.Mall.Service.Util
{
    /// <summary>
    /// The mall service's settings: the host's appSettings, overlaid by the store database's system parameters
    /// (PosBiz.LoadSystemParam).
    /// </summary>
    public static class MSConfig
    {
        /// <summary>Names of the settings (appSettings keys, and sys_var_id of the same parameters in t_sys_system).</summary>
        public static readonly string[] ServiceParams = { "ShopId", "BranchNo", "PrivateKey", "IV", "IsTest" };

        public static NameValueCollection Settings { get; } = new NameValueCollection(ConfigurationManager.AppSettings);

        /// <summary>商城店铺ID</summary>
        public static string ShopId
        {
            get { return Settings["ShopId"]; }
        }

        /// <summary>门店编号</summary>
        public static string BranchNo
        {
            get { return Settings["BranchNo"]; }
        }

        /// <summary>"1" or "true": the vendor's test hosts</summary>
        public static bool IsTest
        {
            get { return Settings["IsTest"] == "1" || string.Equals(Settings["IsTest"], "true", System.StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>AES key of the requests (16 characters)</summary>
        public static string PrivateKey
        {
            get { return Settings["PrivateKey"]; }
        }

        /// <summary>AES IV of the requests (16 characters)</summary>
        public static string IV
        {
            get { return Settings["IV"]; }
        }

        /// <summary>The store database (SQL Server): DBServer, DBName, DBUser, DBPassword.</summary>
        public static string ConnectionString
        {
            get
            {
                return string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};Connect Timeout=5",
                    Settings["DBServer"], Settings["DBName"], Settings["DBUser"], Settings["DBPassword"]);
            }
        }
    }
}
