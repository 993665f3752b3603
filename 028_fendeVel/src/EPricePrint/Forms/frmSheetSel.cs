using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace fendeVel.EPricePrint
{
    /// <summary>
    /// 从单据导入：查单据、看明细，确定后把明细交给主界面
    /// </summary>
    public class frmSheetSel : Form, ISelSheet
    {
        public event SendData.SelectItemBack SelectItemBackEvent;

        private readonly SelSheetEmnu currentSheet;
        private readonly bool isShowColor;
        private readonly bool eliminate;
        private readonly PISheetPresent presenter;

        protected readonly TextBox txtSheetNo = new TextBox { Location = new Point(60, 10), Width = 140 };
        /// <summary>
        /// The date range defaults to the last seven days up to today.
        /// </summary>
        protected readonly DateTimePicker dtBegin = new DateTimePicker { Location = new Point(250, 10), Width = 120, Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddDays(-7) };
        protected readonly DateTimePicker dtEnd = new DateTimePicker { Location = new Point(395, 10), Width = 120, Format = DateTimePickerFormat.Short };
        protected readonly CheckBox cbNoApproved = new CheckBox { Text = "含未审核", Location = new Point(530, 12), AutoSize = true };
        protected readonly CheckBox cbLocalArea = new CheckBox { Text = "仅本店", Location = new Point(620, 12), AutoSize = true, Visible = false };
        protected readonly Button btnQuery = new Button { Text = "查询", Location = new Point(700, 8) };
        internal readonly DataGridView dgvSheet = new DataGridView { Location = new Point(10, 45), Size = new Size(770, 170), ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        internal readonly DataGridView dgvItems = new DataGridView { Location = new Point(10, 225), Size = new Size(770, 230), ReadOnly = true, AllowUserToAddRows = false };
        protected readonly Button btnOk = new Button { Text = "确定", Location = new Point(600, 465) };
        protected readonly Button btnCancel = new Button { Text = "取消", Location = new Point(700, 465), DialogResult = DialogResult.Cancel };

        public frmSheetSel(SelSheetEmnu currentSheet, bool isShowColor, string frmTitle, bool eliminate)
        {
            this.currentSheet = currentSheet;
            this.isShowColor = isShowColor;
            this.eliminate = eliminate;
            presenter = new PISheetPresent(this);
            Text = frmTitle;
            ClientSize = new Size(790, 500);
            StartPosition = FormStartPosition.CenterParent;
            // The local-only box is shown only for PI and PO sheets. Elsewhere it stays unchecked,
            // so false is passed.
            cbLocalArea.Visible = currentSheet == SelSheetEmnu.PI || currentSheet == SelSheetEmnu.PO;
            Controls.AddRange(new Control[] { new Label { Text = "单号", Location = new Point(10, 13), AutoSize = true }, txtSheetNo,
                new Label { Text = "日期", Location = new Point(210, 13), AutoSize = true }, dtBegin, new Label { Text = "至", Location = new Point(375, 13), AutoSize = true }, dtEnd,
                cbNoApproved, cbLocalArea, btnQuery, dgvSheet, dgvItems, btnOk, btnCancel });
            CancelButton = btnCancel;
            DataGridViewTextBoxColumn[] cols = DataGridViewHelper.CreateGridViewColumns(currentSheet);
            if (cols != null)
            {
                dgvSheet.AutoGenerateColumns = false;
                dgvSheet.Columns.AddRange(cols);
            }
            btnQuery.Click += (s, e) => GetSheet();
            // Every change of the current sheet row reloads the detail grid.
            dgvSheet.SelectionChanged += (s, e) => GetItemInfos();
            btnOk.Click += btnOk_Click;
        }

        protected string SelectedSheetNo
        {
            get
            {
                // Null when there is no current row or it is not bound to a DataRowView;
                // GetItemInfos then does nothing.
                if (dgvSheet.CurrentRow == null || !(dgvSheet.CurrentRow.DataBoundItem is DataRowView)) return null;
                return ((DataRowView)dgvSheet.CurrentRow.DataBoundItem)["sheet_no"].ToString().Trim();
            }
        }

        public virtual void GetSheet()
        {
            presenter.GetSheet(txtSheetNo.Text.Trim(), dtBegin.Value, dtEnd.Value, currentSheet, cbNoApproved.Checked, cbLocalArea.Checked);
        }

        public void SetSheetTable(DataTable sheetNo)
        {
            // Details are cleared first so they never sit beside a sheet list they do not belong
            // to.
            dgvItems.DataSource = null;
            dgvSheet.DataSource = sheetNo;
            if (sheetNo == null) MessageBox.Show("查询单据失败，请检查数据库连接。", Infrastructure.RetailGlobal.AppName);
        }

        public virtual void GetItemInfos()
        {
            string sheetNo = SelectedSheetNo;
            if (sheetNo == null) return;
            // The flag passed is the inverse of eliminate.
            presenter.GetItemInfos(sheetNo, currentSheet, isShowColor, !eliminate);
        }

        public void SetItemInfos(DataTable itemInfos)
        {
            dgvItems.DataSource = itemInfos;
        }

        protected virtual void btnOk_Click(object sender, EventArgs e)
        {
            DataTable items = dgvItems.DataSource as DataTable;
            if (items == null || items.Rows.Count == 0)
            {
                MessageBox.Show("请选择有商品的单据！", Infrastructure.RetailGlobal.AppName);
                return;
            }
            // Select() with no filter returns every detail row of the current sheet, not only
            // highlighted ones. True marks the rows as a sheet import.
            SelectItemBackEvent?.Invoke(items.Select(), true);
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>
    /// 3700 盘点机导入：按单号查盘点机上传的单据
    /// </summary>
    public class frmPdjSel : frmSheetSel
    {
        /// <summary>
        /// PDJ sheets, without color and size, and without the eliminate flag.
        /// </summary>
        public frmPdjSel(string frmTitle) : base(SelSheetEmnu.PDJ, false, frmTitle, false)
        {
            // The hidden controls keep their values and are still passed to the presenter by
            // GetSheet.
            dtBegin.Visible = dtEnd.Visible = cbNoApproved.Visible = false;
        }
    }
}
