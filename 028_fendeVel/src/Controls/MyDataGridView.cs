using System.Windows.Forms;

namespace fendeVel.Infrastructure.UI
{
    /// <summary>
    /// 编辑单元格时按回车也送到 KeyDown，由窗体决定焦点去向
    /// </summary>
    public class MyDataGridView : DataGridView
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter && IsCurrentCellInEditMode)
            {
                // Commits the edit so KeyDown sees the new value; Handled suppresses the grid's
                // default Enter move.
                EndEdit();
                KeyEventArgs e = new KeyEventArgs(keyData);
                OnKeyDown(e);
                if (e.Handled) return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
