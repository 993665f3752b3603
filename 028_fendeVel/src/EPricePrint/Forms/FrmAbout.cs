using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using fendeVel.Infrastructure;

namespace fendeVel.EPricePrint
{
    /// <summary>
    /// The version shown is that of the assembly this form is compiled into.
    /// </summary>
    public class FrmAbout : Form
    {
        public FrmAbout()
        {
            Text = "关于";
            ClientSize = new Size(360, 180);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Controls.Add(new PictureBox { Image = Properties.Resources.logo_jalvino, SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(20, 20), Size = new Size(96, 96) });
            Controls.Add(new Label { Text = RetailGlobal.AppName + "\r\n版本 " + Assembly.GetExecutingAssembly().GetName().Version, Location = new Point(130, 30), AutoSize = true });
            Button ok = new Button { Text = "确定", Location = new Point(260, 140), DialogResult = DialogResult.OK };
            Controls.Add(ok);
            // With DialogResult.OK on the button, Enter or a click closes the dialog as OK.
            AcceptButton = ok;
        }
    }
}
