using System.Drawing;
using System.Windows.Forms;

namespace GalriNex
{
    /// <summary>
    /// On-screen number pad for touch kiosks. Its keys never take the focus, so each press is typed (SendKeys) into the
    /// control that has it, FrmMain's barcode box; "确定" sends Enter, which FrmMain handles as OK.
    /// </summary>
    public class NumKeyBoard : UserControl
    {
        private static readonly string[] Keys = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", "←", "确定" };

        public NumKeyBoard()
        {
            for (int i = 0; i < Keys.Length; i++)
            {
                KeyButton b = new KeyButton();
                b.Text = Keys[i];
                b.Tag = i;
                b.Font = new Font("宋体", 16F, FontStyle.Bold);
                b.BackColor = Color.White;
                b.Click += (s, e) => Press(((Control)s).Text);
                Controls.Add(b);
            }
            Layout += (s, e) => ArrangeKeys();
        }

        private void ArrangeKeys()
        {
            int w = Width / 3, h = Height / 4;
            foreach (Control c in Controls)
            {
                int i = (int)c.Tag;
                c.SetBounds(i % 3 * w + 2, i / 3 * h + 2, w - 4, h - 4);
            }
        }

        private static void Press(string key)
        {
            if (key == "←")
            {
                SendKeys.Send("{BACKSPACE}");
            }
            else if (key == "确定")
            {
                SendKeys.Send("{ENTER}");
            }
            else
            {
                SendKeys.Send(key);
            }
        }

        private class KeyButton : Button
        {
            public KeyButton()
            {
                SetStyle(ControlStyles.Selectable, false);
            }
        }
    }
}
