using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using AutoPosAPI.Model;
using Common.Log;

namespace AutoPosBLL
{
    /// <summary>
    /// 接口模块（后台插件）加载与接口实现映射
    /// </summary>
    public static class InterfaceImplMapping
    {
        private static readonly object lockObj = new object();
        private static Assembly implAssembly;
        private static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        /// <summary>
        /// 加载接口模块；路径相对于程序目录。文件不存在返回 NO，加载失败返回 ERROR
        /// </summary>
        public static InitResult LoadAssembly(string path)
        {
            // Config paths may use backslashes; converting them lets the same setting work where
            // the separator is '/'.
            string fullPath = path.Replace('\\', Path.DirectorySeparatorChar);
            if (!Path.IsPathRooted(fullPath))
            {
                // Relative paths resolve against the program directory, not the current working
                // directory.
                fullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fullPath);
            }
            if (!File.Exists(fullPath))
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("接口模块不存在[" + fullPath + "]"));
                return InitResult.NO;
            }
            try
            {
                Assembly assembly = Assembly.LoadFrom(fullPath);
                // Only the swap is locked; the cache is cleared with it so no instance created
                // from the previous module is handed out.
                lock (lockObj)
                {
                    implAssembly = assembly;
                    instances.Clear();
                }
                return InitResult.SUCCESS;
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("加载接口模块出错[" + fullPath + "]", ex));
                return InitResult.ERROR;
            }
        }

        /// <summary>
        /// 取接口模块中接口 T 的实现（每个接口一个实例）；未加载或未实现返回 null
        /// </summary>
        public static T GetInstanceImpl<T>() where T : class
        {
            // The whole lookup runs under the lock, so each interface is instantiated at most once
            // even with concurrent callers.
            lock (lockObj)
            {
                if (implAssembly == null)
                {
                    return null;
                }
                object instance;
                if (!instances.TryGetValue(typeof(T), out instance))
                {
                    Type[] types;
                    try
                    {
                        types = implAssembly.GetTypes();
                    }
                    catch (ReflectionTypeLoadException ex)
                    {
                        // Keeps the types that did load, so one unloadable type does not hide the
                        // other implementations.
                        types = Array.FindAll(ex.Types, t => t != null);
                    }
                    foreach (Type type in types)
                    {
                        // Takes the first concrete class with a public parameterless constructor
                        // that implements T; if none qualifies, nothing is cached and every later
                        // call rescans.
                        if (type.IsClass && !type.IsAbstract && typeof(T).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
                        {
                            instance = Activator.CreateInstance(type);
                            instances[typeof(T)] = instance;
                            break;
                        }
                    }
                }
                return instance as T;
            }
        }
    }
}
