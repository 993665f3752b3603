using System;
using System.Drawing;
using System.Windows.Forms;

namespace fendeVel.PrintDesign
{
    /// <summary>
    /// 页面设置：标签偏移、间距、列数、行数、空白标签与旋转。确定时以 setPageAreaEvent 交回设计窗体。
    /// </summary>
    public class PageSetDialog : Form
    {
        public delegate void SetPageArea(float left, float top, float cols, float gap, int pageNum, int colNum, int rowNum, bool sizeAsPage, int rt);

        public event SetPageArea setPageAreaEvent;

        private readonly NumericUpDown numLeft = NewNum(-1000, 1000, 2);
        private readonly NumericUpDown numTop = NewNum(-1000, 1000, 2);
        private readonly NumericUpDown numCols = NewNum(0, 100, 0);
        private readonly NumericUpDown numRows = NewNum(0, 100, 0);
        private readonly NumericUpDown numMid = NewNum(0, 100, 2);
        private readonly CheckBox chkPage = new CheckBox { Text = "每个商品后打印空标签", AutoSize = true };
        private readonly CheckBox chkSize = new CheckBox { Text = "纸张大小同标签", AutoSize = true };
        private readonly ComboBox cboRt = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        /// <summary>
        /// 以模板的偏移、列数等开始；确定时按设计窗体的约定交回：left 左偏移，top 上偏移，cols 列数，gap 标签间隔（mm）
        /// </summary>
        public PageSetDialog(float top, float bottom, float left, float right, int printNums, int colNums, bool sizeAsPage)
        {
            Text = "页面设置";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 270);
            cboRt.Items.AddRange(new object[] { "0", "90", "180", "270" });
            cboRt.SelectedIndex = 0;

            numLeft.Value = Clamp(numLeft, (decimal)left);
            numTop.Value = Clamp(numTop, (decimal)top);
            numCols.Value = Clamp(numCols, colNums);
            numRows.Value = 1;
            chkPage.Checked = printNums == 1;
            chkSize.Checked = sizeAsPage;

            string[] captions = { "左偏移:", "上偏移:", "标签列数:", "标签行数:", "标签间隔(mm):", "标签旋转:" };
            Control[] inputs = { numLeft, numTop, numCols, numRows, numMid, cboRt };
            for (int i = 0; i < captions.Length; i++)
            {
                Controls.Add(new Label { Text = captions[i], Location = new Point(12, 15 + i * 28), AutoSize = true });
                inputs[i].Location = new Point(120, 12 + i * 28);
                inputs[i].Width = 150;
                Controls.Add(inputs[i]);
            }
            chkPage.Location = new Point(12, 182);
            chkSize.Location = new Point(12, 206);
            Controls.Add(chkPage);
            Controls.Add(chkSize);

            Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(110, 236) };
            Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(195, 236) };
            ok.Click += (s, e) => setPageAreaEvent?.Invoke((float)numLeft.Value, (float)numTop.Value, (float)numCols.Value, (float)numMid.Value,
                chkPage.Checked ? 1 : 0, (int)numCols.Value, (int)numRows.Value, chkSize.Checked, Convert.ToInt32(cboRt.Text));
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private static NumericUpDown NewNum(int min, int max, int places)
        {
            return new NumericUpDown { Minimum = min, Maximum = max, DecimalPlaces = places };
        }

        private static decimal Clamp(NumericUpDown num, decimal value)
        {
            return Math.Min(Math.Max(value, num.Minimum), num.Maximum);
        }
    }
}
