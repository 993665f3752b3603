using System;
using System.Collections;
using System.Configuration.Install;
using System.Reflection;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Library;
using Xunit;

namespace Installers.Tests
{
    /// <summary>013 PosInstaller as installutil drives it: Install raises BeforeInstall/AfterInstall, Uninstall AfterUninstall.</summary>
    public class PosInstallerTests
    {
        /// <summary>As Mono's installutil runs an installer: OnBefore&lt;step&gt;, the step, OnAfter&lt;step&gt;.</summary>
        private static void Host(Installer installer, string step)
        {
            IDictionary state = new Hashtable();
            foreach (string name in new[] { "OnBefore" + step, step, "OnAfter" + step })
            {
                typeof(Installer).GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IDictionary) }, null)
                    .Invoke(installer, new object[] { state });
            }
        }

        [Fact]
        public void Install_backs_up_the_databases_and_makes_shortcuts_that_uninstall_removes()
        {
            string dir = Path.GetDirectoryName(typeof(PosInstaller).Assembly.Location);
            File.WriteAllText(Path.Combine(dir, "item.db"), "item");
            File.WriteAllText(Path.Combine(dir, "sale.db"), "sale");
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            Directory.CreateDirectory(desktop);
            bool updateShown = false;
            using (Env.AnswerDialogs(f =>
            {
                if (f is FrmUpdateDone) updateShown = true;
                foreach (CheckBox c in f.Controls.OfType<CheckBox>()) c.Checked = true;  // start with Windows; an update
                f.Close();
            }))
            {
                Host(new PosInstaller(), "Install");
            }
            Assert.True(updateShown);
            Assert.Equal("item", File.ReadAllText(Path.Combine(dir, "updatebak", "item.db")));
            Assert.Equal("sale", File.ReadAllText(Path.Combine(dir, "updatebak", "sale.db")));
            string shortcut = desktop + "\\cybetra POS.lnk";
            Assert.Contains("POS.net.exe", File.ReadAllText(shortcut));
            string startup = Environment.GetFolderPath(Environment.SpecialFolder.Startup) + "\\cybetra POS.lnk";
            Assert.True(File.Exists(startup));

            Host(new PosInstaller(), "Uninstall");
            Assert.False(File.Exists(shortcut));
            Assert.False(File.Exists(startup));
        }
    }
}
