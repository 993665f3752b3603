using System.Drawing;
using System.Windows.Forms;

namespace Library
{
    /// <summary>
    /// Shown after an update install: the earlier item.db and sale.db were kept in updatebak.
    /// </summary>
    public class FrmUpdateDone : Form
    {
        public FrmUpdateDone()
        {
            Text = "升级完成";
            ClientSize = new Size(320, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Button btnOk = new Button { Text = "确定", Location = new Point(220, 70), Size = new Size(80, 28), DialogResult = DialogResult.OK };
            Controls.Add(new Label { Text = "升级安装完成。\r\n原有数据库 item.db、sale.db 已备份到 updatebak 目录。", Location = new Point(20, 15), Size = new Size(290, 45) });
            Controls.Add(btnOk);
            AcceptButton = btnOk;
        }
    }
}
