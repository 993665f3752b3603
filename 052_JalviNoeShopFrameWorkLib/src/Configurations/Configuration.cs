using System;
using JalviNo.eShop.FrameWorkLib.Components;

namespace JalviNo.eShop.FrameWorkLib.Configurations
{
    /// <summary>
    /// The registration side of ObjectContainer; modules add their services with extension methods
    /// (RegistModule_X(this Configuration)).
    /// </summary>
    public class Configuration
    {
        private static readonly Configuration _instance = new Configuration();

        public static Configuration Instance => _instance;

        /// <summary>
        /// Registers TImpl as the TService named name (null = the unnamed default).
        /// </summary>
        public Configuration SetDefault<TService, TImpl>(string name, LifeStyle life = LifeStyle.Singleton)
            where TImpl : class, TService
        {
            ObjectContainer.Register(typeof(TService), typeof(TImpl), name, life);
            return this;
        }

        public Configuration SetDefault<TService, TImpl>() where TImpl : class, TService
        {
            return SetDefault<TService, TImpl>(null);
        }
    }
}
