using System.Drawing;
using System.Windows.Forms;

namespace Library
{
    /// <summary>
    /// The question PosInstaller asks before installing: start the POS with Windows (_isStartup) and whether this
    /// install updates an earlier one (_isUpdate, which shows FrmUpdateDone afterwards).
    /// </summary>
    public class FrmInstallOptions : Form
    {
        public bool _isStartup;
        public bool _isUpdate;

        private readonly CheckBox chkStartup = new CheckBox { Text = "开机自动启动 POS", Location = new Point(20, 20), AutoSize = true };
        private readonly CheckBox chkUpdate = new CheckBox { Text = "升级安装（保留原有数据）", Location = new Point(20, 50), AutoSize = true };
        private readonly Button btnOk = new Button { Text = "确定", Location = new Point(190, 90), Size = new Size(80, 28), DialogResult = DialogResult.OK };

        public FrmInstallOptions()
        {
            Text = "安装选项";
            ClientSize = new Size(290, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { chkStartup, chkUpdate, btnOk });
            AcceptButton = btnOk;
            FormClosing += (s, e) =>
            {
                _isStartup = chkStartup.Checked;
                _isUpdate = chkUpdate.Checked;
            };
        }
    }
}
