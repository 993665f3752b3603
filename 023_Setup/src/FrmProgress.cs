using System.Drawing;
using System.Windows.Forms;

namespace Setup
{
    /// <summary>
    /// A small "please wait" window shown over the wizard while a long step (such as dism) runs.
    /// </summary>
    public class FrmProgress : Form
    {
        private readonly Form _owner;
        private readonly ProgressBar _bar = new ProgressBar { Dock = DockStyle.Bottom, Style = ProgressBarStyle.Marquee };
        private readonly Label _label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "正在处理，请稍候..." };

        public FrmProgress(Form owner)
        {
            _owner = owner;
            Text = "请稍候";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 90);
            Controls.Add(_label);
            Controls.Add(_bar);
        }

        /// <summary>Sets how many items the step works on and returns the form for showEx.</summary>
        public FrmProgress start(int count)
        {
            _label.Text = string.Format("正在处理 {0} 项，请稍候...", count);
            return this;
        }

        /// <summary>Shows the window without blocking, over its owner.</summary>
        public void showEx()
        {
            if (_owner != null && !_owner.IsDisposed)
            {
                Show(_owner);
            }
            else
            {
                Show();
            }
            Application.DoEvents();
        }

        public void completed()
        {
            Close();
        }
    }
}
