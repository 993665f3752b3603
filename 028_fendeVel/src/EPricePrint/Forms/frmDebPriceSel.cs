using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using fendeVel.Infrastructure;

namespace fendeVel.EPricePrint
{
    /// <summary>
    /// 从店E宝价签单导入；导入后单据记为已打印（有 use_flag 列时）
    /// </summary>
    public class frmDebPriceSel : Form, IDebPrice
    {
        public event SendData.SelectItemBack SelectItemBackEvent;

        private readonly DebPricePresent presenter;
        private readonly TextBox txtSheetNo = new TextBox { Location = new Point(60, 10), Width = 140 };
        private readonly CheckBox cbFilterUse = new CheckBox { Text = "不含已打印", Checked = true, Location = new Point(215, 12), AutoSize = true };
        private readonly CheckBox cbByDate = new CheckBox { Text = "价格生效日起", Location = new Point(320, 12), AutoSize = true };
        private readonly DateTimePicker dtPrice = new DateTimePicker { Location = new Point(430, 10), Width = 120, Format = DateTimePickerFormat.Short };
        private readonly Button btnQuery = new Button { Text = "查询", Location = new Point(570, 8) };
        private readonly DataGridView dgvSheet = new DataGridView { Location = new Point(10, 45), Size = new Size(650, 170), ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        private readonly DataGridView dgvItems = new DataGridView { Location = new Point(10, 225), Size = new Size(650, 230), ReadOnly = true, AllowUserToAddRows = false };
        private readonly Button btnOk = new Button { Text = "确定", Location = new Point(480, 465) };
        private readonly Button btnCancel = new Button { Text = "取消", Location = new Point(580, 465), DialogResult = DialogResult.Cancel };

        public frmDebPriceSel(string frmTitle)
        {
            presenter = new DebPricePresent(this);
            Text = frmTitle;
            ClientSize = new Size(670, 500);
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { new Label { Text = "单号", Location = new Point(10, 13), AutoSize = true }, txtSheetNo, cbFilterUse, cbByDate, dtPrice, btnQuery, dgvSheet, dgvItems, btnOk, btnCancel });
            CancelButton = btnCancel;
            btnQuery.Click += (s, e) => GetSheet();
            // Can also fire when a new sheet table is bound and a row becomes current, so items
            // may load without a click.
            dgvSheet.SelectionChanged += (s, e) => GetItemInfos();
            btnOk.Click += btnOk_Click;
        }

        private string SelectedSheetNo
        {
            get
            {
                // null when there is no current row or it isn't bound to a DataRowView; the sheet
                // table must have a sheet_no column.
                if (dgvSheet.CurrentRow == null || !(dgvSheet.CurrentRow.DataBoundItem is DataRowView)) return null;
                return ((DataRowView)dgvSheet.CurrentRow.DataBoundItem)["sheet_no"].ToString().Trim();
            }
        }

        public void GetSheet()
        {
            // The date filter applies only while its box is checked; the sheet number is trimmed
            // in both paths.
            if (cbByDate.Checked)
                presenter.GetSheetExtend(txtSheetNo.Text.Trim(), cbFilterUse.Checked, dtPrice.Value);
            else
                presenter.GetSheet(txtSheetNo.Text.Trim(), cbFilterUse.Checked);
        }

        public void SetSheetTable(DataTable sheetNo)
        {
            // Items are cleared first so none of a previous sheet stays visible; a null table
            // means the query failed.
            dgvItems.DataSource = null;
            dgvSheet.DataSource = sheetNo;
            if (sheetNo == null) MessageBox.Show("查询单据失败，请检查数据库连接。", RetailGlobal.AppName);
        }

        public void GetItemInfos()
        {
            string sheetNo = SelectedSheetNo;
            if (sheetNo != null) presenter.GetItemInfos(sheetNo);
        }

        public void SetItemInfos(DataTable itemInfos)
        {
            dgvItems.DataSource = itemInfos;
        }

        public bool UpdateSheetStatus(string sheetNo, string statusName, string status)
        {
            return presenter.UpdateSheetStatus(sheetNo, statusName, status);
        }

        public bool IsExitUseFlag()
        {
            return presenter.IsExitUseFlag();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DataTable items = dgvItems.DataSource as DataTable;
            // An empty or unbound item grid keeps the dialog open.
            if (items == null || items.Rows.Count == 0)
            {
                MessageBox.Show("请选择有商品的价签单！", RetailGlobal.AppName);
                return;
            }
            // Read before the event fires; the event gets every item row.
            string sheetNo = SelectedSheetNo;
            SelectItemBackEvent?.Invoke(items.Select(), true);
            // Marks the sheet as printed only when the table has a use_flag column; the items are
            // handed over either way.
            if (sheetNo != null && IsExitUseFlag()) UpdateSheetStatus(sheetNo, "use_flag", "1");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
