using System.Management;

namespace Setup
{
    /// <summary>
    /// WMI look-ups.
    /// </summary>
    public class SystemInfo
    {
        /// <summary>The named property of the first object the query returns, or "" when it returns none.</summary>
        public static object GetValue(ManagementObjectSearcher searcher, string name)
        {
            using (searcher)
            {
                foreach (ManagementBaseObject mo in searcher.Get())
                {
                    return mo[name] ?? "";
                }
            }
            return "";
        }
    }
}
