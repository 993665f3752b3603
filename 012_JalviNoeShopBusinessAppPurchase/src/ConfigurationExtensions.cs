/*
 * Adds a fluent extension to Configuration that hands back the same instance, so calls can chain.
 */
using JalviNo.eShop.FrameWorkLib.Configurations;

namespace JalviNo.eShop.BusinessApp.Purchase
{
    public static class ConfigurationExtensions
    {
        public static Configuration RegistModule_Pruchase(this Configuration configuration)
        {
            // Nothing is changed here; the caller gets its own object back.
            return configuration;
        }
    }
}
