using AutoPosProAPIImpl.Common;

namespace AutoPosProAPIImpl
{
    /// <summary>
    /// The store product this plug-in serves; set by InitBaseData. Declared in this namespace so
    /// that the plug-in's own AppContext wins over System.AppContext.
    /// </summary>
    public static class AppContext
    {
        public static enumProductVersion CurrentProductVer { get; set; } = enumProductVersion.ProductMelroLiaPro;
    }
}
