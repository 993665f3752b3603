using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using fendeVel.EPrincPrintBiz;
using fendeVel.Infrastructure;

namespace fendeVel.EPricePrint
{
    /// <summary>
    /// 选择商品：按分类或关键字查商品，选中的行交给主界面
    /// </summary>
    public class frmSelItemInfo : Form, IfrmSelItemInfoView
    {
        public event SendData.SelectItemBack SelectItemBackEvent;

        private readonly bool isShowColor;
        private readonly bool showEliminate;
        private readonly string specDate;
        private readonly TreeView tvCls = new TreeView { Location = new Point(10, 10), Size = new Size(180, 440), HideSelection = false };
        private readonly TextBox txtKeyWord = new TextBox { Location = new Point(250, 10), Width = 200 };
        private readonly Button btnQuery = new Button { Text = "查询", Location = new Point(460, 8) };
        private readonly DataGridView dgvItems = new DataGridView { Location = new Point(200, 40), Size = new Size(580, 410), ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly Button btnOk = new Button { Text = "确定", Location = new Point(600, 460) };
        private readonly Button btnCancel = new Button { Text = "取消", Location = new Point(700, 460), DialogResult = DialogResult.Cancel };

        public frmSelItemInfo(bool isShowColor, bool showEliminate, string specDate)
        {
            this.isShowColor = isShowColor;
            this.showEliminate = showEliminate;
            this.specDate = specDate;
            Text = "选择商品";
            ClientSize = new Size(790, 495);
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { tvCls, new Label { Text = "关键字", Location = new Point(200, 13), AutoSize = true }, txtKeyWord, btnQuery, dgvItems, btnOk, btnCancel });
            CancelButton = btnCancel;
            // Enter in the keyword box runs a query rather than confirming the selection.
            AcceptButton = btnQuery;
            Load += (s, e) => GetItemClsInfos();
            // Picking a category reloads the grid by category alone; the keyword box is not
            // applied.
            tvCls.AfterSelect += (s, e) => GetItemInfosByItemClsNo(SelectedCls, isShowColor, 0, showEliminate);
            btnQuery.Click += (s, e) => GetItemInfoQueryByKeyWord(SelectedCls, isShowColor, txtKeyWord.Text.Trim(), showEliminate, specDate);
            btnOk.Click += btnOk_Click;
            dgvItems.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnOk_Click(s, e); };
        }

        private string SelectedCls
        {
            // The root node's Tag is "", which the category prefix filter treats as every
            // category.
            get { return tvCls.SelectedNode == null ? "" : (string)tvCls.SelectedNode.Tag; }
        }

        public void GetItemClsInfos()
        {
            SetItemClsInfos(ItemInfoQuery.GetItemClsInfos());
        }

        public void SetItemClsInfos(ItemClsInfos itemClsInfos)
        {
            tvCls.Nodes.Clear();
            TreeNode root = tvCls.Nodes.Add("全部分类");
            root.Tag = "";
            Dictionary<string, TreeNode> nodes = new Dictionary<string, TreeNode>();
            // Shorter codes sort first, so a parent is already in the lookup when a longer child
            // code arrives. A parent that is blank, unknown or not yet added puts the node under
            // the root.
            foreach (ItemClsInfo cls in itemClsInfos.OrderBy(c => c.item_clsno.Length).ThenBy(c => c.item_clsno))
            {
                TreeNode parent;
                if (string.IsNullOrEmpty(cls.cls_parent) || !nodes.TryGetValue(cls.cls_parent, out parent)) parent = root;
                TreeNode node = parent.Nodes.Add("[" + cls.item_clsno + "]" + cls.item_clsname);
                node.Tag = cls.item_clsno;
                // With duplicate codes the later node replaces the earlier one in the lookup, and
                // later children attach to it.
                nodes[cls.item_clsno] = node;
            }
            root.Expand();
        }

        public void GetItemInfosByItemClsNo(string ItemClsNo, bool ContainColorAndSize, int type, bool showeliminate)
        {
            SetItemInfos(ItemInfoQuery.GetItemInfosByItemClsNo(ItemClsNo, ContainColorAndSize, RetailGlobal.BranchNo, showeliminate));
        }

        public void SetItemInfos(DataTable ItemInfos)
        {
            dgvItems.DataSource = ItemInfos;
        }

        public void GetItemInfoQueryByKeyWord(string ItemClsNo, bool ContainColorAndSize, string keyWord, bool showeliminate, string spec_dt)
        {
            DateTime dt;
            // An empty or unparseable special-price date falls back to the current time.
            if (!DateTime.TryParse(spec_dt, out dt)) dt = DateTime.Now;
            SetItemInfosByKeyWord(ItemInfoQuery.GetItemInfoQueryByKeyWord(ItemClsNo, ContainColorAndSize, keyWord, showeliminate, RetailGlobal.BranchNo, dt));
        }

        public void SetItemInfosByKeyWord(DataTable ItemInfos)
        {
            dgvItems.DataSource = ItemInfos;
            // Null means the query failed and was logged. An empty table is a plain no-match and
            // shows no message.
            if (ItemInfos == null) MessageBox.Show("查询商品失败，请检查数据库连接。", RetailGlobal.AppName);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Rows are ordered by grid position, so they arrive in display order whatever order
            // they were clicked in. Rows not bound to a DataRowView are dropped.
            DataRow[] rows = dgvItems.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index)
                .Select(r => r.DataBoundItem).OfType<DataRowView>().Select(v => v.Row).ToArray();
            if (rows.Length == 0)
            {
                MessageBox.Show("请选择商品！", RetailGlobal.AppName);
                return;
            }
            // The flag is false here, where the sheet import dialog passes true.
            SelectItemBackEvent?.Invoke(rows, false);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
