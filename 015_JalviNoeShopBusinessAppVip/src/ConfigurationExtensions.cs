/*
 * Adds a Vip registration step to a Configuration, delegating to a private helper and returning
 * the same instance.
 */
using JalviNo.eShop.FrameWorkLib.Configurations;

namespace JalviNo.eShop.BusinessApp.Vip
{
    public static class ConfigurationExtensions
    {
        /// <summary>
        /// Returning the passed configuration lets callers chain further module registrations.
        /// </summary>
        public static Configuration RegistModule_Vip(this Configuration configuration)
        {
            RegistVip(configuration);
            return configuration;
        }

        private static Configuration RegistVip(this Configuration configuration)
        {
            return configuration;
        }

    }
}
