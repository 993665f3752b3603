// Stand-in for the POS front program (POS.net.exe): its version sits in Comments (AssemblyDescription), as the updater reads it.
using System;
using System.IO;
using System.Reflection;

[assembly: AssemblyDescription("20240101")]
[assembly: AssemblyVersion("1.0.0.0")]

namespace PosNet
{
    static class Program
    {
        /// <summary>Notes its start (time and arguments) in POS.net.started beside itself, then ends.</summary>
        static void Main(string[] args)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " POS.net started " + string.Join(" ", args);
            // The updater starts it by a backslash path (mapped by MONO_IOMAP), so its folder is taken from that path.
            string dir = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/'));
            File.AppendAllText(Path.Combine(dir, "POS.net.started"), line + Environment.NewLine);
            Console.WriteLine(line);
        }
    }
}
