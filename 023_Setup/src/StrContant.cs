using System.Collections.Generic;

namespace Setup
{
    /// <summary>
    /// Fixed names the installer works with.
    /// </summary>
    public class StrContant
    {
        /// <summary>
        /// Where the installer keeps its Uninstall entries (the 32-bit view on 64-bit Windows). Program's migration moves
        /// older entries here from the plain HKLM Uninstall path, so the two must differ.
        /// </summary>
        public const string RegTable_UninstallPath = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\";

        /// <summary>
        /// Earlier products whose Uninstall entries are migrated: key "software|part" (their registry path under RegKey),
        /// value the product name used in the entry's name. None are listed, so there is nothing to migrate.
        /// </summary>
        public static readonly Dictionary<string, string> ESHOP_PRODUCTIDS = new Dictionary<string, string>();

        /// <summary>The Windows features (dism names) an ASP.NET site on IIS needs, including the IIS 6 metabase layer.</summary>
        public static readonly List<string> IisComponents = new List<string>
        {
            "IIS-WebServerRole", "IIS-WebServer", "IIS-CommonHttpFeatures", "IIS-StaticContent", "IIS-DefaultDocument",
            "IIS-HttpErrors", "IIS-ApplicationDevelopment", "IIS-NetFxExtensibility", "IIS-ASPNET", "IIS-NetFxExtensibility45",
            "IIS-ASPNET45", "IIS-ISAPIExtensions", "IIS-ISAPIFilter", "IIS-Security", "IIS-RequestFiltering",
            "IIS-WebServerManagementTools", "IIS-ManagementConsole", "IIS-IIS6ManagementCompatibility", "IIS-Metabase"
        };
    }
}
