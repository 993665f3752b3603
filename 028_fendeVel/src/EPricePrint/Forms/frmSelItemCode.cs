using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using fendeVel.EPrincPrintBiz;
using fendeVel.Infrastructure;

namespace fendeVel.EPricePrint
{
    /// <summary>
    /// 录入的关键字对应多个商品时选一个：retStr 为选中的货号（服装版为 货号|条码），取消时为空
    /// </summary>
    public class frmSelItemCode : Form
    {
        public event SendData.SelectItemBack SelectItemBackEvent;

        public string retStr = string.Empty;

        private readonly DataGridView dgvItems = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        private readonly Button btnOk = new Button { Text = "确定", Dock = DockStyle.Bottom };

        public frmSelItemCode(bool containColor, string keyWord, string selType, string branchNo)
        {
            Text = "选择商品 - " + keyWord;
            ClientSize = new Size(700, 400);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(dgvItems);
            Controls.Add(btnOk);
            dgvItems.DataSource = new GetItemInfoBll().GetItemsByKeyWord(keyWord, containColor, branchNo);
            btnOk.Click += (s, e) => Choose();
            // Row index -1 is the header row, and double-clicking it must not choose.
            dgvItems.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
        }

        private void Choose()
        {
            // CurrentRow is null on an empty grid. A row without a DataRowView leaves the dialog
            // open and retStr unchanged.
            DataRowView v = dgvItems.CurrentRow == null ? null : dgvItems.CurrentRow.DataBoundItem as DataRowView;
            if (v == null) return;
            retStr = v["item_no"].ToString().Trim();
            // In the clothing version the barcode follows a "|", so callers split retStr to get
            // the item number and the barcode.
            if (Gfunc.GetConfigValue("version", "") == "思迅eShop服装管理系统5")
                retStr += "|" + v["item_barcode"].ToString().Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
