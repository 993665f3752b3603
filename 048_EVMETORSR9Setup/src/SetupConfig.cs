using System.Collections.Generic;
using EVMETOR.SR9.Setup.Model;

namespace EVMETOR.SR9.Setup
{
    /// <summary>
    /// Setup's SetupConfig (023) with the settings only this installer has; the shared ones are Setup's.
    /// </summary>
    public class SetupConfig : global::Setup.SetupConfig
    {
        /// <summary>Whether SILogger writes its general log.</summary>
        public static bool DebugLog { get; set; }

        /// <summary>The port every site shares when there are several databases (IsMultiDB).</summary>
        public static string ServicesID { get; set; }

        /// <summary>The address the site is reached at (shortcuts, WebAddress, web_serverip).</summary>
        public static string SiteIP { get; set; }

        /// <summary>The IIS site the product runs as.</summary>
        public static string WebSite { get; set; }

        /// <summary>Products to uninstall together; empty means the one product SetupConfig describes.</summary>
        public static List<UnProductModel> UnProductList { get; set; } = new List<UnProductModel>();
    }
}
