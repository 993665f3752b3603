using System;
using System.Drawing;
using System.Windows.Forms;

namespace fendeVel.EPricePrint
{
    /// <summary>
    /// 批量修改打印份数：份数、是否全部行、替换或累加、份数取箱数
    /// </summary>
    public class frmPrintModifyNum : Form
    {
        public delegate void OnPrintModifyCallbackHandler(int printNum, bool isAll, bool addMode, bool numEqLarge);

        public event OnPrintModifyCallbackHandler EventPrintModifyCallback;

        /// <summary>
        /// The range 0 to 99999 keeps the int cast below from overflowing.
        /// </summary>
        internal readonly NumericUpDown numPrint = new NumericUpDown { Minimum = 0, Maximum = 99999, Value = 1, Location = new Point(100, 16), Width = 100 };
        internal readonly CheckBox chkAll = new CheckBox { Text = "修改全部行", Checked = true, Location = new Point(20, 50), AutoSize = true };
        internal readonly RadioButton rbReplace = new RadioButton { Text = "替换份数", Checked = true, Location = new Point(20, 80), AutoSize = true };
        internal readonly RadioButton rbAdd = new RadioButton { Text = "累加份数", Location = new Point(120, 80), AutoSize = true };
        internal readonly CheckBox chkLarge = new CheckBox { Text = "打印份数等于箱数", Location = new Point(20, 110), AutoSize = true };
        internal readonly Button btnOk = new Button { Text = "确定", Location = new Point(40, 145) };
        private readonly Button btnCancel = new Button { Text = "取消", Location = new Point(140, 145), DialogResult = DialogResult.Cancel };

        public frmPrintModifyNum(string title)
        {
            Text = title;
            ClientSize = new Size(260, 185);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Controls.AddRange(new Control[] { new Label { Text = "打印份数", Location = new Point(20, 19), AutoSize = true }, numPrint, chkAll, rbReplace, rbAdd, chkLarge, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnOk.Click += btnOk_Click;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // addMode is true for adding to the current count, false for replacing it. Subscribers
            // run before the dialog closes; with none, it still returns OK.
            EventPrintModifyCallback?.Invoke((int)numPrint.Value, chkAll.Checked, rbAdd.Checked, chkLarge.Checked);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
