/*
 * Registers the sale module on a Configuration: the public entry point calls the private sale
 * step, which hands back the same instance unchanged.
 */
namespace JalviNo.eShop.BusinessApp.Sale {
    using JalviNo.eShop.FrameWorkLib;
    using JalviNo.eShop.FrameWorkLib.Configurations;

    /// <summary>
    /// 注册模块API
    /// </summary>
    public static class ConfigurationExtensions {
        #region 基础管理

        /// <summary>
        /// Returns the configuration it was given, so registration calls can be chained one after
        /// another.
        /// </summary>
        public static Configuration RegistModule_Sale(this Configuration configuration) {
            RegistSale(configuration);
            return configuration;
        }


        #region 销售
        private static Configuration RegistSale(this Configuration configuration) {

            return configuration;
        }
        #endregion

        #endregion
    }
}
