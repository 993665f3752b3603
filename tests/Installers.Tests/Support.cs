using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Ionic.Zip;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Installers.Tests
{
    public static class Env
    {
        /// <summary>Mono keeps HKEY_LOCAL_MACHINE under MONO_REGISTRY_PATH: the tests get a registry of their own.</summary>
        static Env()
        {
            string root = Path.Combine(Path.GetTempPath(), "installers-tests");
            if (Directory.Exists(root)) Directory.Delete(root, true);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", NewDir("registry"));
        }

        public static string NewDir(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "installers-tests", name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>What Windows with IIS 10 has: the W3SVC version key (the IIS configuration itself is the stand-in's).</summary>
        public static void SeedIis()
        {
            Registry.SetValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\W3SVC\Parameters", "MajorVersion", 10, RegistryValueKind.DWord);
        }

        /// <summary>Writes the installers' package (a zip with GB2312 names) beside the running program; disposing removes it.</summary>
        public static IDisposable Package(string fileName, DateTime modified, params string[] nameAndContent)
        {
            string path = Path.Combine(Application.StartupPath, fileName);
            using (ZipFile zip = new ZipFile(Encoding.GetEncoding("gb2312")))
            {
                for (int i = 0; i < nameAndContent.Length; i += 2)
                {
                    ZipEntry e = zip.AddEntry(nameAndContent[i], nameAndContent[i + 1]);
                    e.SetEntryTimes(modified, modified, modified);
                }
                zip.Save(path);
            }
            return new Deleter(path);
        }

        public const string WebConfig = "<configuration><connectionStrings><add name=\"DefaultConnection\" connectionString=\"\" /></connectionStrings>"
            + "<system.web><compilation targetFramework=\"4.0\" /><httpRuntime targetFramework=\"4.0\" />"
            + "<authentication mode=\"Forms\"><forms loginUrl=\"Login.aspx\" name=\".ASPXAUTH\" /></authentication></system.web></configuration>";

        /// <summary>Answers each modal window (dialogs, message boxes) the code opens on this thread while the result is alive.</summary>
        public static IDisposable AnswerDialogs(Action<Form> answer)
        {
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Modal && seen.Add(f)) answer(f);
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Runs with the cmd.exe stand-in (the tests' own folder) first on PATH, as the README's runs put it; returns the commands it was given.</summary>
        public static string[] CmdStandinLog(Action run)
        {
            string path = Environment.GetEnvironmentVariable("PATH"), log = Path.Combine(NewDir("cmd"), "cmd.log");
            Environment.SetEnvironmentVariable("PATH", AppDomain.CurrentDomain.BaseDirectory + Path.PathSeparator + path);
            Environment.SetEnvironmentVariable("CMD_STANDIN_LOG", log);
            try
            {
                run();
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.SetEnvironmentVariable("CMD_STANDIN_LOG", null);
            }
            return File.ReadAllLines(log).Select(l => l.Substring(20)).ToArray();
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        private class Deleter : IDisposable
        {
            private readonly string _path;
            public Deleter(string path) { _path = path; }
            public void Dispose() { File.Delete(_path); }
        }
    }
}
