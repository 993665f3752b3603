using System.Windows.Forms;

namespace PubConsole
{
    public partial class FrmSheetProm
    {
        static FrmSheetProm()
        {
            // 门店、会员等级选择框用本模块的编码查询窗口
            FrmSearchCode.RegisterSearchProvider();
        }

        /// <summary>促销日期框：回车或 Tab 依次到结束日期、时段</summary>
        private void ucdtObj_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only a bare Return or Tab moves focus; Shift+Tab and
            // other keys are left alone.
            if (sender == null || (e.KeyData != Keys.Return && e.KeyData != Keys.Tab))
                return;
            if (sender.Equals(this.ucdtStart))
            {
                this.ucdtEnd.Focus();
            }
            else if (sender.Equals(this.ucdtEnd))
            {
                this.chkIsTime.Focus();
            }
        }
    }
}
