using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using fendeVel.EPricePrint.PrintDriver;
using fendeVel.Infrastructure;

namespace fendeVel.EPricePrint
{
    /// <summary>
    /// 打印设置（printSet.xml）：系统打印机，或 TSC 标签机（端口/驱动、浓度、DPI、旋转、进退纸）
    /// </summary>
    public class frmPrintSet : Form
    {
        private readonly PrintType printType;
        private readonly PrintSetHelper helper = new PrintSetHelper();
        private readonly PrtSet set;

        private readonly ComboBox cboPrintName = new ComboBox { Location = new Point(130, 15), Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox cboDriver = new ComboBox { Location = new Point(130, 50), Width = 250 };
        private readonly RadioButton rbDriver = new RadioButton { Text = "驱动打印", Location = new Point(20, 85), AutoSize = true };
        private readonly RadioButton rbCom = new RadioButton { Text = "端口打印", Location = new Point(130, 85), AutoSize = true };
        private readonly TextBox txtPort = new TextBox { Location = new Point(230, 83), Width = 150 };
        private readonly NumericUpDown numDarkness = new NumericUpDown { Location = new Point(130, 120), Maximum = 15, Width = 80 };
        private readonly NumericUpDown numDpi = new NumericUpDown { Location = new Point(300, 120), Minimum = 96, Maximum = 600, Width = 80 };
        private readonly ComboBox cboRotate = new ComboBox { Location = new Point(130, 155), Width = 150, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox chkForBack = new CheckBox { Text = "打印前后进退纸(mm)", Location = new Point(20, 190), AutoSize = true };
        private readonly NumericUpDown numForBack = new NumericUpDown { Location = new Point(180, 188), Maximum = 1000, Width = 80 };
        private readonly Button btnOk = new Button { Text = "保存", Location = new Point(200, 230) };
        private readonly Button btnCancel = new Button { Text = "取消", Location = new Point(300, 230), DialogResult = DialogResult.Cancel };

        public frmPrintSet(PrintType printType)
        {
            this.printType = printType;
            Text = "打印设置 - " + helper.GetPrintDesc(printType);
            ClientSize = new Size(400, 270);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] {
                new Label { Text = "标签打印机", Location = new Point(20, 18), AutoSize = true }, cboPrintName,
                new Label { Text = "打印机/驱动", Location = new Point(20, 53), AutoSize = true }, cboDriver,
                rbDriver, rbCom, txtPort,
                new Label { Text = "打印浓度", Location = new Point(20, 123), AutoSize = true }, numDarkness,
                new Label { Text = "DPI", Location = new Point(250, 123), AutoSize = true }, numDpi,
                new Label { Text = "旋转", Location = new Point(20, 158), AutoSize = true }, cboRotate,
                chkForBack, numForBack, btnOk, btnCancel });
            CancelButton = btnCancel;

            // Each public static field of PrtFlag must carry a DescriptionAttribute, or the [0]
            // index throws; the list shows the trimmed descriptions.
            cboPrintName.Items.AddRange(typeof(PrtFlag).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Select(f => ((DescriptionAttribute)f.GetCustomAttributes(typeof(DescriptionAttribute), false)[0]).Description.Trim()).ToArray());
            foreach (string p in PrinterSettings.InstalledPrinters) cboDriver.Items.Add(p);
            cboRotate.Items.AddRange(new object[] { "不旋转", "旋转180", "顺时针旋转90", "逆时针旋转90" });

            // Used only when no saved settings load: driver printing, printer "NONE", 203 DPI,
            // darkness 8, 280 mm feed.
            set = helper.LoadSetForFile(printType) ?? PrtSet.Create().Set(s =>
            {
                s.isRbDriver = true; s.printName = "NONE"; s.printDriver = ""; s.isNorotate = true;
                s.numDarkness = 8; s.numDpi = 203; s.numForBack = 280; s.printWay = "1.直接列印"; s.sensor = "0-黑标感测器"; s.isPapetype = "否";
            });
            ShowSet();
            btnOk.Click += btnOk_Click;
        }

        private void ShowSet()
        {
            int i = cboPrintName.FindStringExact((set.printName ?? "").Trim());
            // A saved name not in the list falls back to the first entry, so the list needs at
            // least one item.
            cboPrintName.SelectedIndex = i >= 0 ? i : 0;
            cboDriver.Text = set.printDriver ?? "";
            rbCom.Checked = set.isRbCom;
            rbDriver.Checked = !set.isRbCom;
            txtPort.Text = set.printPort ?? "";
            // NumericUpDown.Value throws outside Minimum..Maximum, so saved values are clamped:
            // DPI 1200 shows as 600, 72 as 96.
            numDarkness.Value = Math.Min(numDarkness.Maximum, set.numDarkness ?? 8);
            numDpi.Value = Math.Max(numDpi.Minimum, Math.Min(numDpi.Maximum, set.numDpi ?? 203));
            // The first true flag wins, in the order 180, clockwise 90, counter-clockwise 90;
            // isNorotate is not read.
            cboRotate.SelectedIndex = set.isRotate180 ? 1 : set.isClockwiserotate90 ? 2 : set.isContrarotate90 ? 3 : 0;
            chkForBack.Checked = set.isPrintForBack;
            numForBack.Value = Math.Min(numForBack.Maximum, set.numForBack ?? 280);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The saved name is the description text, the same text FindStringExact matches on
            // load.
            set.printName = cboPrintName.Text;
            // cboDriver is editable, so this may be a name not in InstalledPrinters.
            set.printDriver = cboDriver.Text.Trim();
            set.isRbCom = rbCom.Checked;
            set.isRbDriver = !rbCom.Checked;
            set.printPort = txtPort.Text.Trim();
            set.numDarkness = numDarkness.Value;
            set.numDpi = numDpi.Value;
            // Indices follow the item order in cboRotate, so exactly one rotation flag ends up
            // true.
            set.isNorotate = cboRotate.SelectedIndex == 0;
            set.isRotate180 = cboRotate.SelectedIndex == 1;
            set.isClockwiserotate90 = cboRotate.SelectedIndex == 2;
            set.isContrarotate90 = cboRotate.SelectedIndex == 3;
            set.isPrintForBack = chkForBack.Checked;
            set.numForBack = numForBack.Value;
            try
            {
                helper.SaveSetToFile(printType, set);
            }
            catch (Exception ex)
            {
                // set already holds the edits; the dialog stays open so the user can retry or
                // cancel.
                MessageBox.Show("保存打印设置失败：" + ex.Message, RetailGlobal.AppName);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
