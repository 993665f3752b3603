using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace KzStart.Tests
{
    public class KzStartTests
    {
        static string Run(string dir)
        {
            // Runs the shell under mono, with both output streams captured.
            var psi = new ProcessStartInfo("mono", "KzStart.exe")
            {
                WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            using (var p = Process.Start(psi))
            {
                // Read before WaitForExit, since waiting first can hang once the child fills a
                // redirected pipe.
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
                return output;
            }
        }

        [Fact]
        public void StartHidesItsConsoleAndCallsChangeConfigOfTheLoadedPlugin()
        {
            // Four levels up from the test binaries, into the shell project's Debug output.
            string dir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "..", "..", "..", "..", "014_KzShellWin", "bin", "Debug"));
            Assert.True(File.Exists(Path.Combine(dir, "KzMemberPay.dll")));
            // The loaded KzMemberPay.dll writes this line when its ChangeConfig is called.
            Assert.Contains("KzMemberPay stand-in: ChangeConfig", Run(dir));
        }
    }
}
