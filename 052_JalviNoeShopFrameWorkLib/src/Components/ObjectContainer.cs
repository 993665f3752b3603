using System;
using System.Collections.Concurrent;

namespace JalviNo.eShop.FrameWorkLib.Components
{
    /// <summary>
    /// The program's service container: services are registered by type and an optional name
    /// (through Configuration.SetDefault or RegisterType) and resolved by the same type and name.
    /// Resolving what is not registered throws.
    /// </summary>
    public static class ObjectContainer
    {
        private class Registration
        {
            public Type Implementation;
            public LifeStyle Life;
            public object Instance;
            public readonly object Locker = new object();
        }

        private static readonly ConcurrentDictionary<string, Registration> registrations =
            new ConcurrentDictionary<string, Registration>();

        private static string Key(Type serviceType, string name)
        {
            return serviceType.AssemblyQualifiedName + "|" + (name ?? string.Empty);
        }

        /// <summary>
        /// Registers implementationType for serviceType under name (null or "" = the unnamed default).
        /// A later registration of the same type and name replaces the earlier one.
        /// </summary>
        public static void Register(Type serviceType, Type implementationType, string name = null,
            LifeStyle life = LifeStyle.Singleton)
        {
            if (!serviceType.IsAssignableFrom(implementationType))
            {
                throw new ArgumentException(implementationType.FullName + " does not implement " + serviceType.FullName);
            }
            registrations[Key(serviceType, name)] = new Registration { Implementation = implementationType, Life = life };
        }

        /// <summary>
        /// Registers an existing instance for serviceType under name.
        /// </summary>
        public static void RegisterInstance(Type serviceType, object instance, string name = null)
        {
            registrations[Key(serviceType, name)] = new Registration
            {
                Implementation = instance.GetType(),
                Life = LifeStyle.Singleton,
                Instance = instance
            };
        }

        public static void RegisterInstance<TService>(TService instance, string name = null)
        {
            RegisterInstance(typeof(TService), instance, name);
        }

        /// <summary>
        /// Registers a class as itself under a name, a new instance per resolve.
        /// </summary>
        public static void RegisterType(Type type, string name)
        {
            Register(type, type, name, LifeStyle.Transient);
        }

        public static bool IsRegistered(Type serviceType, string name = null)
        {
            return registrations.ContainsKey(Key(serviceType, name));
        }

        public static T Resolve<T>()
        {
            return (T)Resolve(typeof(T), null);
        }

        public static T ResolveNamed<T>(string name)
        {
            return (T)Resolve(typeof(T), name);
        }

        public static object ResolveNamed(string name, Type serviceType)
        {
            return Resolve(serviceType, name);
        }

        private static object Resolve(Type serviceType, string name)
        {
            Registration reg;
            if (!registrations.TryGetValue(Key(serviceType, name), out reg))
            {
                throw new InvalidOperationException(string.IsNullOrEmpty(name)
                    ? "The service " + serviceType.FullName + " is not registered."
                    : "The service " + serviceType.FullName + " named '" + name + "' is not registered.");
            }
            if (reg.Life == LifeStyle.Transient)
            {
                return Activator.CreateInstance(reg.Implementation);
            }
            if (reg.Instance == null)
            {
                lock (reg.Locker)
                {
                    if (reg.Instance == null)
                    {
                        reg.Instance = Activator.CreateInstance(reg.Implementation);
                    }
                }
            }
            return reg.Instance;
        }
    }
}
