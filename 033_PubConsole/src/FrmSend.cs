using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PubConsole.BLL;

namespace PubConsole
{
    /// <summary>
    /// 赠品 / 赠券选择窗口（弹窗选择时使用；不弹窗时由 PromoteSelGift 自动选择）
    /// </summary>
    public class FrmSend : Form
    {
        private readonly t_rm_plan_master _plan;
        private readonly DataTable _dtItem;
        private readonly List<t_rm_plan_gift> _lstGift;
        private DataGridView dgvItem;
        private DataGridView dgvGift;

        /// <summary>选中的赠品</summary>
        public List<PromoteGift> LstPromoteGift { get; private set; } = new List<PromoteGift>();
        /// <summary>促销送商品数量</summary>
        public decimal ItemQty { get; private set; }
        /// <summary>商品倍数</summary>
        public decimal ItemMultiple { get; private set; }
        /// <summary>促销送礼券数量</summary>
        public decimal GiftQty { get; private set; }
        /// <summary>礼券倍数</summary>
        public decimal GiftMultiple { get; private set; }

        /// <summary>
        /// Loads the items the plan gives and scales each certificate's quantity by multiCount. It
        /// also sets the default selection before the grids are built.
        /// </summary>
        public FrmSend(t_rm_plan_master master, int multiCount, bool IsNotPosCxMaMultiple, decimal gift_num)
        {
            _plan = master;
            PromoteBll bll = new PromoteBll(PromotionHelper.IsItemQLocal);
            // Quantities are multiplied only when the plan sets Multiple_Flag "1" and its rule is
            // one of these five.
            bool multipleFlag = master.Multiple_Flag.Equals("1") && new[] { "FI", "MI", "FG", "MG", "FQ" }.Contains(master.rule_no.Trim());
            if (master.rule_no.Equals("MI") || master.rule_no.Equals("MG"))
                _dtItem = bll.GetSendDetail(master.plan_no, multiCount, multipleFlag);
            else
                _dtItem = bll.GetSendDetail(master.plan_no, master.row_id, multiCount, multipleFlag);
            // An MG plan with no gift list yet takes the plan's gift detail, which is stored back
            // on master.
            if (master.rule_no == "MG" && master.GiftList.Count == 0)
                master.GiftList = bll.GetPlanDetailGift(master.plan_no);
            _lstGift = master.GiftList;
            foreach (t_rm_plan_gift gift in _lstGift)
            {
                // Base_Qty keeps the per-unit count. Qty 2 with multiCount 3 becomes Qty 6,
                // Base_Qty 2.
                gift.Base_Qty = gift.Qty;
                gift.Qty = gift.Qty * multiCount;
            }

            // 默认选中：买赠不按倍数时只选第一个，否则按设定的赠品种数（0 为全部）
            decimal defaultCount = master.et_give_qty > 0 ? master.et_give_qty : (IsNotPosCxMaMultiple ? 1 : gift_num);
            // Added when the detail query does not return it, so the grid has a checkbox column to
            // edit.
            if (!_dtItem.Columns.Contains("select_flag"))
                _dtItem.Columns.Add("select_flag", typeof(bool));
            // Rows with an index below defaultCount start checked, and zero or less checks every
            // row. With defaultCount 2, rows 0 and 1 are checked.
            for (int i = 0; i < _dtItem.Rows.Count; i++)
                _dtItem.Rows[i]["select_flag"] = defaultCount <= 0 || i < defaultCount;
            for (int i = 0; i < _lstGift.Count; i++)
                _lstGift[i].select_flag = (defaultCount <= 0 || i < defaultCount) ? "1" : "0";

            InitializeComponent();
            Text = "赠品选择[" + master.plan_no + "]";
            dgvItem.DataSource = _dtItem;
            foreach (DataGridViewColumn col in dgvItem.Columns)
                col.ReadOnly = col.DataPropertyName != "select_flag";
            foreach (t_rm_plan_gift gift in _lstGift)
                dgvGift.Rows.Add(gift.select_flag == "1", gift.Type, gift.TypeName, gift.Value, gift.Qty);
        }

        private void InitializeComponent()
        {
            dgvItem = new DataGridView() { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            dgvGift = new DataGridView() { Dock = DockStyle.Bottom, Height = 120, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            dgvGift.Columns.Add(new DataGridViewCheckBoxColumn() { HeaderText = "选择" });
            dgvGift.Columns.Add("type", "礼券类型");
            dgvGift.Columns.Add("name", "名称");
            dgvGift.Columns.Add("value", "面值");
            dgvGift.Columns.Add("qty", "张数");
            for (int i = 1; i < dgvGift.Columns.Count; i++)
                dgvGift.Columns[i].ReadOnly = true;
            FlowLayoutPanel panel = new FlowLayoutPanel() { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button btnCancel = new Button() { Text = "取消", DialogResult = DialogResult.Cancel };
            Button btnOk = new Button() { Text = "确定" };
            btnOk.Click += btnOk_Click;
            panel.Controls.Add(btnCancel);
            panel.Controls.Add(btnOk);
            Controls.Add(dgvItem);
            Controls.Add(dgvGift);
            Controls.Add(panel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterScreen;
            Width = 640;
            Height = 420;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits a pending checkbox click so SelectGifts reads the final state.
            dgvItem.EndEdit();
            dgvGift.EndEdit();
            SelectGifts();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 按勾选计算赠品、数量和倍数（与 PromoteSelGift 的计算相同）
        /// </summary>
        private void SelectGifts()
        {
            LstPromoteGift = new List<PromoteGift>();
            ItemQty = 0;
            decimal itemBaseQty = 0;
            foreach (DataRow dr in _dtItem.Rows)
            {
                // A DBNull or false select_flag is skipped.
                if (!(dr["select_flag"] is bool) || !(bool)dr["select_flag"])
                    continue;
                PromoteGift gift = new PromoteGift();
                gift.Item_No = SISString.TryStr(dr["item_no"]);
                gift.Sale_Price = SISString.TryDec(dr["sale_price"]);
                gift.Gift_Qty = SISString.TryDec(dr["real_qty"]);
                gift.Base_Gift_Qty = SISString.TryDec(dr["base_real_qty"]);
                ItemQty += gift.Gift_Qty;
                itemBaseQty += gift.Base_Gift_Qty;
                LstPromoteGift.Add(gift);
            }
            // The multiple is the rounded-up ratio of given to base quantity, so 6 given against
            // base 4 gives 2. It stays 0 when nothing is picked or the base sum is 0.
            ItemMultiple = LstPromoteGift.Count > 0 && itemBaseQty > 0 ? Math.Ceiling(ItemQty / itemBaseQty) : 0;

            List<t_rm_plan_gift> selected = new List<t_rm_plan_gift>();
            GiftQty = 0;
            decimal giftBaseQty = 0;
            for (int i = 0; i < _lstGift.Count; i++)
            {
                // Relies on grid row i showing _lstGift[i]; the rows were added in list order.
                bool isSel = dgvGift.Rows[i].Cells[0].Value is bool && (bool)dgvGift.Rows[i].Cells[0].Value;
                // select_flag is rewritten for every certificate, picked or not.
                _lstGift[i].select_flag = isSel ? "1" : "0";
                if (!isSel)
                    continue;
                selected.Add(_lstGift[i]);
                GiftQty += _lstGift[i].Qty;
                giftBaseQty += _lstGift[i].Base_Qty;
            }
            GiftMultiple = selected.Count > 0 && giftBaseQty > 0 ? Math.Ceiling(GiftQty / giftBaseQty) : 0;
            // The plan keeps only the picked certificates, so its GiftList shrinks to the
            // selection.
            _plan.GiftList = selected;
        }
    }
}
