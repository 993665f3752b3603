using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AutoPosPlugins.Tests
{
    /// <summary>
    /// Loads a back-end the way the kiosk does: AutoPosController\AutoPosProAPIImpl.dll under the
    /// program folder (here Pro/ for 006, Sample/ for 025), then an instance of the class that
    /// implements the asked interface.
    /// </summary>
    static class BackEnd
    {
        public static Assembly Load(string folder)
        {
            return Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder, "AutoPosController", "AutoPosProAPIImpl.dll"));
        }

        public static T Get<T>(Assembly asm)
        {
            Type t = asm.GetTypes().First(a => a.IsClass && !a.IsAbstract && typeof(T).IsAssignableFrom(a));
            return (T)Activator.CreateInstance(t);
        }
    }
}
