using System.Drawing;
using System.Windows.Forms;

namespace EVMETOR.SR9.Setup
{
    /// <summary>
    /// The installer's window frame: borderless, with a title band and a close picture (picCloser) at the top right.
    /// </summary>
    public class FrmBase : Form
    {
        protected PictureBox picCloser;

        public FrmBase()
        {
            // With no border the window has no system close button, so the Click on picCloser is
            // the only close on the frame.
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.White;
            // The box ends at x=734 on the right. The Top|Right anchor keeps it at that distance
            // from the right edge when the form's size changes.
            picCloser = new PictureBox { Size = new Size(24, 24), Location = new Point(710, 10), Cursor = Cursors.Hand, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            picCloser.Paint += (s, e) =>
            {
                using (Pen pen = new Pen(Color.Gray, 2))
                {
                    // The two lines cross from 6 to 18 inside the 24×24 box, drawing an X with a
                    // 6-pixel margin.
                    e.Graphics.DrawLine(pen, 6, 6, 18, 18);
                    e.Graphics.DrawLine(pen, 18, 6, 6, 18);
                }
            };
            picCloser.Click += (s, e) => Close();
            Controls.Add(picCloser);
            Controls.Add(new Label
            {
                Text = string.Format("{0}{1} {2}", SetupConfig.Brand, SetupConfig.AppName, SetupConfig.ProductName),
                Font = new Font(Font.FontFamily, 18F),
                Location = new Point(20, 40),
                AutoSize = true
            });
        }
    }
}
