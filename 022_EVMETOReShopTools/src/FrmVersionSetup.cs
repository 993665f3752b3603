using System;
using System.Windows.Forms;
using EVMETOR.Common;
using EVMETOR.eShop.UIControl;

namespace EVMETOR.eShop.Tools
{
    /// <summary>
    /// 数据库设置: edits the version and database connection keys of eShopConfig.ini [DBSet].
    /// </summary>
    public partial class FrmVersionSetup : FrmBase
    {
        /// <summary>
        /// true (the menu): after saving, DBCommon.db is connected again with the new settings;
        /// false (start-up): the caller connects itself.
        /// </summary>
        private bool _reConnect = true;

        public FrmVersionSetup()
        {
            InitializeComponent();
            FrmFunName = this.Text;
            LoadSetting();
        }

        /// <summary>
        /// This chains to this(), so the settings are already loaded before the flag is set.
        /// </summary>
        public FrmVersionSetup(bool reConnect) : this()
        {
            _reConnect = reConnect;
        }

        /// <summary>
        /// 读取配置
        /// </summary>
        private void LoadSetting()
        {
            cmbVersion.Text = Gfunc.GetConfigValue("Version", "");
            txtServer.Text = Gfunc.GetConfigValue("DbServer", "");
            txtPort.Text = Gfunc.GetConfigValue("DbPort", "");
            txtDbName.Text = Gfunc.GetConfigValue("DbName", "");
            txtUser.Text = Gfunc.GetConfigValue("DbUser", "");
            // DbPass is kept encrypted in the ini file, so it is decrypted here for display. The
            // other keys are stored as plain text.
            txtPass.Text = SIString.DESDecrypt(Gfunc.GetConfigValue("DbPass", ""));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbVersion.Text.Trim() == "")
            {
                MessageBox.Show("请选择系统版本！", Gfunc.AppTitle);
                cmbVersion.Focus();
                return;
            }
            if (txtServer.Text.Trim() == "" || txtDbName.Text.Trim() == "" || txtUser.Text.Trim() == "")
            {
                MessageBox.Show("请输入数据库服务器、数据库名称和用户名！", Gfunc.AppTitle);
                return;
            }
            // The port may be left blank. Only a port that was filled in has to be numeric.
            if (txtPort.Text.Trim() != "" && !SIString.IsNum(txtPort.Text.Trim()))
            {
                MessageBox.Show("端口需为数字！", Gfunc.AppTitle);
                txtPort.Focus();
                return;
            }
            // The non-short-circuit & writes every key even after one fails, so saved is true only
            // when all six writes succeeded. The password is saved untrimmed.
            bool saved = Gfunc.SaveConfigValue("Version", cmbVersion.Text.Trim())
                         & Gfunc.SaveConfigValue("DbServer", txtServer.Text.Trim())
                         & Gfunc.SaveConfigValue("DbPort", txtPort.Text.Trim())
                         & Gfunc.SaveConfigValue("DbName", txtDbName.Text.Trim())
                         & Gfunc.SaveConfigValue("DbUser", txtUser.Text.Trim())
                         & Gfunc.SaveConfigValue("DbPass", SICrypt.DESEncrypt(txtPass.Text));
            if (!saved)
            {
                MessageBox.Show("保存配置文件eShopConfig.ini失败！", Gfunc.AppTitle);
                return;
            }
            // A failed connection does not undo the saved file. The form still closes with OK.
            if (_reConnect)
            {
                // The password is passed exactly as typed, the same untrimmed text that was saved.
                bool connect = DBCommon.db.dbConnect(txtServer.Text.Trim(), txtPort.Text.Trim(), txtDbName.Text.Trim(),
                    txtUser.Text.Trim(), txtPass.Text, cmbVersion.Text.Trim(), false);
                MessageBox.Show(connect ? "保存成功，数据库连接成功！" : "保存成功，但数据库连接失败！", Gfunc.AppTitle);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
