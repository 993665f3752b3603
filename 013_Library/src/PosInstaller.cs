/*
 * Hooks into installer events to ask the user for options, place shortcuts and back up database
 * files. Before install, an options dialog is shown and its startup choice is stored. After
 * install, old shortcuts are cleared and new desktop and Start menu shortcuts (plus an optional
 * Startup shortcut) are created. The item.db and sale.db files are then copied to a backup folder,
 * and a completion dialog is shown when the options form set its update flag. After uninstall, the
 * same clearing routine removes shortcuts and folders without recreating anything. All paths come
 * from the folder of the assembly that holds this class.
 */
using IWshRuntimeLibrary;
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using File = System.IO.File;

namespace Library
{
    [RunInstaller(true)]
    public class PosInstaller : Installer
    {
        /// <summary>
        /// The directory of the assembly that contains this installer is treated as the install
        /// folder, both for database paths and for shortcut targets and icons.
        /// </summary>
        private FileInfo _fileinfo = new FileInfo(Assembly.GetExecutingAssembly().Location);

        private IContainer components;

        public PosInstaller()
        {
            InitializeComponent();
            // BeforeInstall fills frm and _isSetupStartup, which the AfterInstall handler then
            // reads, so AfterInstall depends on BeforeInstall having run first.
            BeforeInstall += OnBeforeInstall;
            AfterInstall += PosInstaller_AfterInstall;
            AfterUninstall += PosInstaller_AfterUninstall;
        }

        /// <summary>
        /// Kept after the dialog closes so that AfterInstall can still read its update flag.
        /// </summary>
        private FrmInstallOptions frm;
        private bool _isSetupStartup;

        protected void OnBeforeInstall(object sender, InstallEventArgs e)
        {
            frm = new FrmInstallOptions();
            frm.ShowDialog();
            // ShowDialog blocks until the form closes, so this reads the startup choice the user
            // left in the dialog.
            _isSetupStartup = frm._isStartup;
        }

        private void PosInstaller_AfterUninstall(object sender, InstallEventArgs e)
        {
            //卸载删除快捷方式和文件夹
            ClearDesktopDirectoryAndPrograms(false);
        }

        private void PosInstaller_AfterInstall(object sender, InstallEventArgs e)
        {
            //在桌面创建快捷方式并且创建开始菜单程序目录和快捷方式
            CreateDesktopDirectoryAndPrograms();
            //安装后备份老的数据库
            BackupLocalSqlite();
            // The completion form is shown only when the options dialog marked this run as an
            // update.
            if (frm._isUpdate)
            {
                var update = new FrmUpdateDone();
                update.ShowDialog();
            }
        }

        /// <summary>
        /// Copies each database file that exists into the updatebak subfolder and overwrites
        /// earlier backups. If neither file exists, it returns before creating the folder. If only
        /// sale.db exists, only sale.db is copied.
        /// </summary>
        private void BackupLocalSqlite()
        {
            var directoryName = _fileinfo.DirectoryName;
            var itemDb = directoryName + "\\item.db";
            var saleDb = directoryName + "\\sale.db";
            if (!File.Exists(itemDb) && !File.Exists(saleDb)) return;
            //创建backup目录
            if (!Directory.Exists(directoryName + "\\updatebak\\"))
                Directory.CreateDirectory(directoryName + "\\updatebak\\");
            if (File.Exists(itemDb))
                File.Copy(itemDb, directoryName + "\\updatebak\\item.db", true);
            if (File.Exists(saleDb))
                File.Copy(saleDb, directoryName + "\\updatebak\\sale.db", true);
        }

        /// <summary>
        /// 创建桌面和开始菜单，如果已经存在先删除。
        /// </summary>
        private void CreateDesktopDirectoryAndPrograms()
        {
            // 获取可执行程序的全路径  
            var path = _fileinfo.DirectoryName;
            string target = "POS.net.exe";

            // Passing true makes the clearing routine recreate the Programs subfolder after
            // deleting it, so the Start menu shortcut below has a folder to be saved into.
            ClearDesktopDirectoryAndPrograms(true);

            #region 创建桌面和开始菜单快捷方式
            // 创建快捷方式  
            WshShell shell = new WshShellClass();
            IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(
                // 快捷方式文件的文件名  
                Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory)
                    + @"\cybetra POS.lnk");
            shortcut.TargetPath = path + "\\" + target;
            shortcut.WorkingDirectory = path;
            shortcut.WindowStyle = 1;
            shortcut.Description = "cybetra POS";
            shortcut.IconLocation = path + "\\" + target;
            shortcut.Save();

            IWshShortcut shortcut1 = (IWshShortcut)shell.CreateShortcut(
                // 快捷方式文件的文件名  
                Environment.GetFolderPath(Environment.SpecialFolder.Programs)
                    + @"\思迅POS.net\cybetra POS.lnk");
            shortcut1.TargetPath = path + "\\" + target;
            shortcut1.WorkingDirectory = path;
            shortcut1.WindowStyle = 1;
            shortcut1.Description = "cybetra POS";
            shortcut1.IconLocation = path + "\\" + target;
            shortcut1.Save();

            // The Startup shortcut is created only when the user chose the startup option, so the
            // program launches at logon.
            if (_isSetupStartup)
            {
                IWshShortcut shortcut2 = (IWshShortcut)shell.CreateShortcut(
                // 快捷方式文件的文件名 添加到开机启动目录
                Environment.GetFolderPath(Environment.SpecialFolder.Startup)
                    + @"\cybetra POS.lnk");
                shortcut2.TargetPath = path + "\\" + target;
                shortcut2.WorkingDirectory = path;
                shortcut2.WindowStyle = 1;
                shortcut2.Description = "cybetra POS";
                shortcut2.IconLocation = path + "\\" + target;
                shortcut2.Save();
            }
            #endregion
        }

        /// <summary>
        /// Deletes shortcuts under two file names each from the desktop, the Programs folder and
        /// the Startup folder, then deletes two Programs subfolders. Each delete is guarded by an
        /// Exists check, so missing items are skipped. With isCreate true (install), one Programs
        /// subfolder is recreated. With false (uninstall), it stays removed.
        /// </summary>
        private void ClearDesktopDirectoryAndPrograms(bool isCreate)
        {
            //删除可能存在的快捷方式
            if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\思迅POS.net.lnk"))
                System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\思迅POS.net.lnk");
            if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\cybetra POS.lnk"))
                System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\cybetra POS.lnk");
            if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\思迅POS.net\\思迅POS.net.lnk"))
                System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\思迅POS.net\\思迅POS.net.lnk");
            if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\思迅POS.net\\cybetra POS.lnk"))
                System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\思迅POS.net\\cybetra POS.lnk");
            if (System.IO.Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\思迅POS.net\\"))
                System.IO.Directory.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\思迅POS.net\\");
            if (System.IO.Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\cybetra POS\\"))
                System.IO.Directory.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\cybetra POS\\");
            if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Startup) + "\\思迅POS.net.lnk"))
                System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Startup) + "\\思迅POS.net.lnk");
            if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Startup) + "\\cybetra POS.lnk"))
                System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Startup) + "\\cybetra POS.lnk");
            //创建出来程序的文件夹
            if (isCreate && !System.IO.Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\思迅POS.net\\"))
                System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\思迅POS.net\\");
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the container created in InitializeComponent before the base class cleans
            // up.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the components container that Dispose later releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
