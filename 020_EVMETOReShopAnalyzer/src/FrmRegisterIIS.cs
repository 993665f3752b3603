using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using EVMETOR.Common;
using EVMETOR.Common.Common;
using EVMETOR.eShop.UIControl;

namespace EVMETOR.eShop.Analyzer
{
    /// <summary>
    /// 注册IIS: registers ASP.NET 4 with IIS (aspnet_regiis -i of the framework this program runs on), so the
    /// eShop site runs after IIS was installed after .NET.
    /// </summary>
    public partial class FrmRegisterIIS : FrmBase
    {
        public FrmRegisterIIS()
        {
            InitializeComponent();
            this.FrmFunName = this.Text;
            lbMessage.Text = "";
        }

        /// <summary>
        /// aspnet_regiis.exe of the running framework (Framework64 for a 64-bit process)
        /// </summary>
        public static string RegIISFile
        {
            get { return Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), "aspnet_regiis.exe"); }
        }

        /// <summary>
        /// Runs aspnet_regiis with the arguments and waits; returns its exit code and output.
        /// </summary>
        public static int RunRegIIS(string arguments, out string output)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(RegIISFile, arguments);
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.CreateNoWindow = true;
            using (Process process = Process.Start(startInfo))
            {
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            if (!File.Exists(RegIISFile))
            {
                MessageBox.Show("未找到" + RegIISFile + "，无法注册IIS！", PubInfo.AppTitle);
                return;
            }
            btnRegister.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            lbMessage.Text = "正在注册IIS...";
            lbMessage.Refresh();
            try
            {
                string output;
                int exitCode = RunRegIIS("-i", out output);
                txtResult.Text = output;
                if (exitCode == 0)
                {
                    lbMessage.Text = "注册IIS完成";
                    LogDal.SaveLog("注册IIS", LogType.sys, "注册IIS", "A");
                    MessageBox.Show("注册IIS成功！", PubInfo.AppTitle);
                }
                else
                {
                    lbMessage.Text = "注册IIS失败";
                    MessageBox.Show("注册IIS失败，返回值：" + exitCode, PubInfo.AppTitle);
                }
            }
            catch (Exception ex)
            {
                lbMessage.Text = "注册IIS失败";
                MessageBox.Show("注册IIS出现异常！", PubInfo.AppTitle);
                FileOper.WriteLog("注册IIS出现异常，异常原因：" + ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                btnRegister.Enabled = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
