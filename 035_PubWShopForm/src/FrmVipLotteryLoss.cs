/*
 * Lets the user search lottery records by order number, sale-date range and upload state, then
 * push the ticked, not-yet-uploaded rows to the server by hand. Data access is left to the host:
 * it subscribes to the events, which supply the grid's table, the per-order lottery detail and the
 * local status updates. After a successful upload, the form raises the update events for the
 * uploaded order numbers and re-runs the query. The order-number box's Tag holds a marker that
 * tells whether it still shows the grey hint text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PubShopPos.Common.Gfunc;
using PubWShopFunc;

namespace PubWShopForm
{
    public partial class FrmVipLotteryLoss : Form
    {
        /// <summary>
        /// Marker stored in tBxVipNo.Tag while the hint text is shown, so the query can tell hint
        /// text from a real order number.
        /// </summary>
        private const string HintShownTag = "TODO";

        private Action<string> _showMsg;
        private string _appTitle;
        private WShopRequest _wShopRequest;

        /// <summary>
        /// The handler fills dt with rows whose columns match the grid's DataPropertyName values.
        /// An upload_flag of "1" means uploaded, "0" means not uploaded, and an empty string means
        /// all rows.
        /// </summary>
        public delegate void EventGetAwardLossHandler(string flow_no, string startTime, string endTime, string upload_flag,out DataTable dt);
        public event EventGetAwardLossHandler EventGetAwardLoss;
        public delegate void EventUpdateAwardHandler(List<string> flow_nos, bool fla);
        public event EventUpdateAwardHandler EventUpdateAward;
        public delegate void EventUpdateLotteryLossHandler(List<string> flow_nos);
        public event EventUpdateLotteryLossHandler EventUpdateLotteryLoss;
        public delegate DataTable EventGetAwardLotteryHandler(string lotteryId, string flow_no);
        public event EventGetAwardLotteryHandler EventGetAwardLottery;

        /// <summary>
        /// showMsg is used for every user message, and request supplies the shop id and is passed
        /// to the upload call.
        /// </summary>
        public FrmVipLotteryLoss(string appTitle, Action<string> showMsg,WShopRequest request)
        {
            InitializeComponent();
            _appTitle = appTitle;
            _wShopRequest = request;
            _showMsg = showMsg;
            this.Text = _appTitle;
            // Shows the hint text as soon as the form is built, before any click can clear it.
            rbPrize_CheckedChanged(null, null);
        }

        private void rbPrize_CheckedChanged(object sender, EventArgs e)
        {
            tBxVipNo.Text = "请输入单号";
            dgvPrize.Visible = true;
            tBxVipNo.ForeColor = System.Drawing.Color.LightGray;
            tBxVipNo.Tag = HintShownTag;
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Limits the range to at most 30 days from the start date, and also repairs a start
            // date later than the end date. For example, a start on day 1 and an end on day 45
            // give 44 days, so the end becomes day 31. TimeSpan.Days truncates, so a span of 30
            // days and some hours still passes.
            if ((dateTimePicker1.Value > dateTimePicker2.Value) || (dateTimePicker2.Value - dateTimePicker1.Value).Days > 30)
            {
                dateTimePicker2.Value = dateTimePicker1.Value.AddDays(30);
            }
            var startTime = dateTimePicker1.Value.ToString("yyyy-MM-dd") + " 00:00:00";
            var endTime = dateTimePicker2.Value.ToString("yyyy-MM-dd") + " 23:59:59";
            // The hint text must not be sent as a filter, so an untouched box means no
            // order-number filter.
            string vipNo = HintShownTag.Equals(tBxVipNo.Tag) ? string.Empty : tBxVipNo.Text.Trim();
            string upload_flag = rdoUploadY.Checked ? "1" : (rdoUploadN.Checked ? "0" : "");
            DataTable temp;
            // Raised directly, so a handler must be attached before Query or F1 is used.
            EventGetAwardLoss(vipNo, startTime, endTime, upload_flag,out temp);
            this.dgvPrize.DataSource = temp;
        }

        private void FrmVipLotteryLoss_Load(object sender, EventArgs e)
        {
            this.dateTimePicker1.Value = DateTime.Now.Date.AddDays(-30);
            this.dateTimePicker2.Value = DateTime.Now.Date;
            // Without this, binding a DataTable would add its other columns next to the designer's
            // columns.
            this.dgvPrize.AutoGenerateColumns = false;
        }

        #region 快捷键操作
        /// <summary>
        ///快捷键操作
        /// </summary>
        private void FrmVipLotteryLoss_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these keys reach the form even while a child
            // control has focus.
            if (e.KeyCode == Keys.F1)//查询
            {
                btnQuery_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)//退出
            {
                btnEsc_Click(null, null);
            }
        }
        #endregion

        #region 退出
        /// <summary>
        ///退出
        /// </summary>
        private void btnEsc_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 设置默认值
        /// <summary>
        /// 设置默认值
        /// </summary>
        private void tBxVipNo_Click(object sender, EventArgs e)
        {
            // Clears the hint only on the first click after it is shown. Later clicks keep what
            // the user typed.
            if (HintShownTag.Equals(this.tBxVipNo.Tag))
            {
                this.tBxVipNo.Text = string.Empty;
                this.tBxVipNo.ForeColor = System.Drawing.Color.Black;
                this.tBxVipNo.Tag = null;
            }
        }
        #endregion

        #region 手动处理
        /// <summary>
        /// 手动处理
        /// </summary>
        private void buttonEx1_Click(object sender, EventArgs e)
        {
            string erro = "";
            List<AwardInfoNew> list = new List<AwardInfoNew>();
            List<string> datas = new List<string>();
            var dt = this.dgvPrize.DataSource as DataTable;
            decimal sale_amount = 0;
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A missing or unreadable check value counts as "0", so only rows ticked as
                    // "1" are taken.
                    if ("1".Equals(PubShopPos.Common.Gfunc.SIString.TryStr(dt.Rows[i]["chk_no"].ToString(), "0")))
                    {
                        if ("0".Equals(PubShopPos.Common.Gfunc.SIString.TryStr(dt.Rows[i]["upload_flag"].ToString(), "0")))
                        {
                            // Reset for each row so one order's activity amount can't carry over
                            // to the next.
                            sale_amount = 0;
                            //获取当前抽奖信息
                            var tempAll = EventGetAwardLottery(dt.Rows[i]["lottery_activity_id"].ToString(), dt.Rows[i]["flow_no"].ToString());
                            if (tempAll != null && tempAll.Rows.Count > 0)
                            {
                                // Amounts are scaled by 100 before sending. For example, a
                                // sale_amount of 12.34 becomes 1234.
                                sale_amount = tempAll.Rows[0]["sale_amount"].TryDec() * 100;
                            }
                            list.Add(new AwardInfoNew()
                            {
                                orderNo = dt.Rows[i]["flow_no"].ToString(),
                                cardId = dt.Rows[i]["card_id"].ToString(),
                                shopId = _wShopRequest.shopid,
                                payRewardId = dt.Rows[i]["lottery_activity_id"].ToString(),
                                addTimes = dt.Rows[i]["times"].ToString().TryInt(),
                                openid = dt.Rows[i]["openid"].ToString(),
                                branchNo = dt.Rows[i]["branch_no"].ToString(),
                                amount = dt.Rows[i]["order_amount"].ToString().TryDec() * 100,
                                activityAmount = sale_amount
                            });
                            datas.Add(dt.Rows[i]["flow_no"].ToString());
                        }
                        else
                        {
                            // One ticked row that is already uploaded stops the whole batch, and
                            // nothing is sent, including rows collected before it.
                            this._showMsg(string.Format("单号{0}抽奖已上传。", dt.Rows[i]["flow_no"].ToString()));
                            return;
                        }
                    }
                }
            }
            if (datas.Count == 0)
            {
                this._showMsg("请选择要手动上传的数据。");
                return;
            }
            bool f = WShopMain.UpdateAwardNumberV3New(this._wShopRequest, list, ref erro);

            // Any error text is shown even when the call reports success.
            if (!string.IsNullOrEmpty(erro))
                this._showMsg(erro);

            // Local status is updated and the grid refreshed only after the server accepts the
            // batch.
            if (f)
            {
                this.EventUpdateAward(datas, true);
                this.EventUpdateLotteryLoss(datas);
                btnQuery_Click(null, null);
            }
        }
        #endregion

        private void rdo_Click(object sender, EventArgs e)
        {
            RadioButton rdo = sender as RadioButton;
            if (rdoAll != rdo)
            {
                // The clicked button is checked, so each of the other two buttons is set to
                // unchecked.
                rdoAll.Checked = !rdo.Checked;
            }
            if (rdoUploadY != rdo)
            {
                rdoUploadY.Checked = !rdo.Checked;
            }
            if (rdoUploadN != rdo)
            {
                rdoUploadN.Checked = !rdo.Checked;
            }
        }

    }
}
