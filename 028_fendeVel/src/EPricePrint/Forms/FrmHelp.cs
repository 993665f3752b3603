using System.Drawing;
using System.Windows.Forms;

namespace fendeVel.EPricePrint
{
    public class FrmHelp : Form
    {
        public FrmHelp()
        {
            Text = "帮助";
            ClientSize = new Size(520, 360);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new TextBox
            {
                Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical,
                Text = "1. 商品选择：选择商品，或从单据、文本文件导入，也可在表格首列直接录入货号/条码。\r\n"
                     + "2. 打印份数：在表格中修改，或用“更多 › 批量修改打印份数”。\r\n"
                     + "3. 打印设置：选择打印机；选 TSC 标签机时由标签机直接打印。\r\n"
                     + "4. 预览/打印：在下拉列表中选择价签模板。\r\n"
                     + "5. 导出：把列表导出为文本文件，可再导入。"
            });
            // Added after the Fill text box so it docks first; the text box then fills only the
            // space below it.
            Controls.Add(new PictureBox { Image = Properties.Resources.help, Dock = DockStyle.Top, Height = 40, SizeMode = PictureBoxSizeMode.Zoom });
        }
    }
}
