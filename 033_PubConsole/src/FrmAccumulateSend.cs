using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PubConsole.BLL;

namespace PubConsole
{
    /// <summary>
    /// 会员累计返券领取窗口：列出可领取的商品 / 礼券，收银员可改领取数量或删去不领的行
    /// </summary>
    public class FrmAccumulateSend : Form
    {
        /// <summary>
        /// Also holds the result lists that btnOk_Click copies out after SelGift.
        /// </summary>
        private readonly PromoteSelFQ _selFQ = new PromoteSelFQ();
        private readonly t_rm_vip_info _vipInfo;
        private readonly DataTable _dtFQ;
        private DataGridView dgvData;

        /// <summary>返券记录</summary>
        public List<t_rm_vip_fq> ListFQItemsInfo { get; private set; } = new List<t_rm_vip_fq>();
        /// <summary>返还的商品</summary>
        public List<t_rm_saleflow> ListGiftsInfo { get; private set; } = new List<t_rm_saleflow>();
        /// <summary>返还的礼券</summary>
        public List<t_rm_plan_gift> ListSelectedGiftsInfo { get; private set; } = new List<t_rm_plan_gift>();

        public FrmAccumulateSend()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FQItems is bound directly, so edits made in the grid change the caller's table.
        /// </summary>
        public FrmAccumulateSend(t_rm_vip_info vipInfo, DataTable FQItems) : this()
        {
            _vipInfo = vipInfo;
            _dtFQ = FQItems;
            Text = "累计返券[" + vipInfo.card_id + "]";
            dgvData.DataSource = _dtFQ;
            // Only send_qty stays editable, but whole rows can still be removed because the grid
            // allows deletes.
            foreach (DataGridViewColumn col in dgvData.Columns)
                col.ReadOnly = col.DataPropertyName != "send_qty";
        }

        /// <summary>
        /// 会员本单可领取的返券
        /// </summary>
        public DataTable CheckCanSend(string branch_no, string card_type, string cardId, string cur_items)
        {
            return _selFQ.CheckCanSend(branch_no, card_type, cardId, cur_items);
        }

        private void InitializeComponent()
        {
            dgvData = new DataGridView() { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = true };
            FlowLayoutPanel panel = new FlowLayoutPanel() { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button btnCancel = new Button() { Text = "取消", DialogResult = DialogResult.Cancel };
            Button btnOk = new Button() { Text = "领取" };
            btnOk.Click += btnOk_Click;
            panel.Controls.Add(btnCancel);
            panel.Controls.Add(btnOk);
            Controls.Add(dgvData);
            Controls.Add(panel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterScreen;
            Width = 640;
            Height = 400;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits a pending cell edit so the last typed quantity reaches the table.
            dgvData.EndEdit();
            // AcceptChanges drops the rows the cashier deleted and marks the edits as unchanged.
            // SelGift then sees only the rows left in the grid, with their edited send_qty.
            _dtFQ.AcceptChanges();
            _selFQ.SelGift(_vipInfo.card_id, _dtFQ);
            // A null list from SelGift becomes an empty one, so callers never get null.
            ListFQItemsInfo = _selFQ.ListFQItemsInfo ?? new List<t_rm_vip_fq>();
            ListGiftsInfo = _selFQ.ListGiftsInfo ?? new List<t_rm_saleflow>();
            ListSelectedGiftsInfo = _selFQ.ListSelectedGiftsInfo ?? new List<t_rm_plan_gift>();
            DialogResult = DialogResult.OK;
        }
    }
}
