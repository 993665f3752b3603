using System.Configuration;

namespace PubWShopFunc
{
    /// <summary>
    /// Settings of the W-Shop service the client calls. The address is read from the host's
    /// appSettings key "WShopUrl" (e.g. http://127.0.0.1:8090/).
    /// </summary>
    public static class WShopSetting
    {
        private static string _serviceUrl = ConfigurationManager.AppSettings["WShopUrl"];

        public static string ServiceUrl
        {
            get { return _serviceUrl; }
            set { _serviceUrl = value; }
        }
    }
}
