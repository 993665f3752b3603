using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Setup
{
    /// <summary>
    /// The uninstall wizard Program runs for "-s": with SetupConfig filled from the Uninstall entry it removes what
    /// FrmWelcome installed: the product from the licence service (and the service when no product is left), the IIS
    /// application, the files and the registry entries. A failed step is reported and the others still run.
    /// </summary>
    public class FrmWelcomeU : Form
    {
        private readonly TextBox txtInfo = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Location = new Point(12, 70), Size = new Size(500, 200) };
        private readonly Button btnUnInstall = new Button { Text = "卸载", Location = new Point(340, 280), Size = new Size(80, 28) };
        private readonly Button btnClose = new Button { Text = "关闭", Location = new Point(430, 280), Size = new Size(80, 28) };

        public FrmWelcomeU()
        {
            Text = string.Format("{0}{1} {2} 卸载向导", SetupConfig.Brand, SetupConfig.AppName, SetupConfig.Version);
            ClientSize = new Size(524, 320);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label
            {
                Text = string.Format("将卸载：{0}\r\n安装位置：{1}\r\n数据库：{2}", SetupConfig.ProductName, SetupConfig.Location, SetupConfig.DBName),
                Location = new Point(12, 12),
                Size = new Size(500, 50)
            });
            Controls.AddRange(new Control[] { txtInfo, btnUnInstall, btnClose });
            btnUnInstall.Click += (s, e) =>
            {
                if (MessageBox.Show(this, "确定要卸载吗？", SetupConfig.AppName, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    btnUnInstall.Enabled = false;
                    UnInstall();
                }
            };
            btnClose.Click += (s, e) => Close();
        }

        public void UnInstall()
        {
            Step("正在删除许可证服务配置...", RemoveLicenseService);
            Step("正在删除IIS应用程序...", RemoveSite);
            Step("正在删除程序文件...", RemoveFiles);
            Step("正在删除注册信息...", RemoveRegistry);
            WriteInfo("卸载完成！");
        }

        private void Step(string info, Action step)
        {
            WriteInfo(info);
            Application.DoEvents();
            try
            {
                step();
            }
            catch (Exception ex)
            {
                WriteInfo("出错：" + ex.Message);
            }
        }

        private void WriteInfo(string info)
        {
            SILogger.WriteLog(info);
            txtInfo.AppendText(info + Environment.NewLine);
        }

        /// <summary>Takes the product out of LicenseService.exe.xml; the service itself goes when it serves no product any more.</summary>
        public void RemoveLicenseService()
        {
            if (string.IsNullOrEmpty(SetupConfig.LockSrvAppName)) return;
            SILicenseConfigHelper lic = new SILicenseConfigHelper(Path.GetDirectoryName(FrmWelcome.LicenseServicePath));
            lic.ConfigXmlRemoveProduct(SetupConfig.DBName);
            if (lic.GetXmlProductDictionary().Count == 0)
            {
                SIWinService.UnInstallService(new Hashtable(), FrmWelcome.LicenseServicePath, SetupConfig.LockSrvName);
            }
        }

        public void RemoveSite()
        {
            SIIisHelper.DeleteVirtualDir(FrmWelcome.WebSiteName, SetupConfig.AppCode);
        }

        /// <summary>Deletes the install folder; files that could not be deleted are listed.</summary>
        public void RemoveFiles()
        {
            string notDeleted = SIFunc.DeleteDirectory(SetupConfig.Location, true);
            if (notDeleted != "")
            {
                WriteInfo("以下文件没有删除：" + Environment.NewLine + notDeleted);
            }
        }

        public void RemoveRegistry()
        {
            SIRegHelper.DelRegistryTree(StrContant.RegTable_UninstallPath, SetupConfig.ProductGuid);
            SIRegHelper.DelRegistryTree(SetupConfig.RegKey, SetupConfig.AppCode);
        }
    }
}
