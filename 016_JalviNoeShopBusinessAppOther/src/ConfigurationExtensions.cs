/*
 * Extends the shared Configuration with a registration step for this module that passes the same
 * instance through and returns it, so calls can be chained.
 */
namespace JalviNo.eShop.BusinessApp.Other
{
    public static class ConfigurationExtensions
    {
        /// <summary>
        /// 注册公用模块
        /// </summary>
        public static JalviNo.eShop.FrameWorkLib.Configurations.Configuration RegistModule_Other(this FrameWorkLib.Configurations.Configuration configuration)
        {
            // RegistOther's return value is ignored; the caller gets the original instance.
            RegistOther(configuration);

            return configuration;
        }

        /// <summary>
        /// 配置后续业务参数
        /// </summary>
        private static JalviNo.eShop.FrameWorkLib.Configurations.Configuration RegistOther(this FrameWorkLib.Configurations.Configuration configuration)
        {
            // Hands back the received instance without altering it.
            return configuration;
        }
    }
}
