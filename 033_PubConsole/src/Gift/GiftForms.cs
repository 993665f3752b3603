using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using PubConsole.WebApi;

namespace PubConsole.Gift
{
    /// <summary>
    /// 礼券窗口的公共部分：上方工具栏、中间表格、按权限串启用保存类按钮
    /// </summary>
    public class FrmGiftBase : Form
    {
        protected readonly FlowLayoutPanel toolBar = new FlowLayoutPanel() { Dock = DockStyle.Top, Height = 34 };
        protected readonly DataGridView grid = new DataGridView() { Dock = DockStyle.Fill, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        protected readonly string grantString;

        public FrmGiftBase(string grantString, string title)
        {
            // A null argument becomes an empty string, and HasRight treats an empty string as
            // granting every right.
            this.grantString = grantString ?? string.Empty;
            Text = title;
            Size = new Size(860, 520);
            StartPosition = FormStartPosition.CenterScreen;
            // Added before the toolbar on purpose. WinForms docks from the back of the z-order, so
            // the toolbar takes the top strip first and the Fill grid gets the space below it.
            // Swapping the two puts the grid under the toolbar.
            Controls.Add(grid);
            Controls.Add(toolBar);
            Load += (s, e) =>
            {
                GGiftParm parm = SpContext.GetMcContext().SGiftParam;
                // Only a positive yPos sets Top. With 0, the default, Top is left alone.
                if (parm != null && parm.yPos > 0)
                    Top = parm.yPos;
            };
        }

        /// <summary>权限串第 index 位为 1（或权限串较短）时有权</summary>
        protected bool HasRight(int index)
        {
            // Reads one position of the grant string, and an index past its end counts as granted.
            // Example "10": index 0 granted, 1 denied, 2 granted. An empty string grants
            // everything.
            return grantString.Length <= index || grantString[index] == '1';
        }

        /// <summary>执行一个操作，出错时记日志并提示</summary>
        protected static void Run(Action action)
        {
            // Every toolbar click passes through here. An exception from a handler, including the
            // validation exceptions thrown in SaveData, is logged and shown as a message instead
            // of leaving the handler.
            try
            {
                action();
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
                MsgBox.Show(ex.Message);
            }
        }

        protected Button AddButton(string text, EventHandler click)
        {
            Button b = new Button() { Text = text, Width = 80 };
            // Wrapped in Run so each button reports its own errors.
            b.Click += (s, e) => Run(() => click(s, e));
            toolBar.Controls.Add(b);
            return b;
        }

        protected static GiftBll Bll
        {
            // Builds a new GiftBll on every read. Methods that need it more than once keep one in
            // a local.
            get { return new GiftBll(SpContext.GetMcContext().SGiftParam.dbHelper); }
        }
    }

    /// <summary>
    /// 礼券系统设置（t_sys_system 中礼券相关参数，按本门店保存）
    /// </summary>
    public class FrmGiftSetting : FrmGiftBase
    {
        /// <summary>参数编码和名称，与 GiftManager.InitCalculateParam 读取的一致</summary>
        internal static readonly string[][] Items = new string[][] {
            new[] { "pos_check_gwj", "检测礼券有效性" },
            new[] { "pos_one_type_gift", "一单只能使用一种类型的礼券" },
            new[] { "gift_certificate_select", "付款时显示会员礼券列表" },
            new[] { "sale_use_onecoupons", "一单只能使用一张礼券" },
            new[] { "pos_notvis_couponslist", "前台不显示会员礼券列表" },
            new[] { "pub_gift_autoUse", "前台礼券自动核销" } };

        /// <summary>
        /// One box per Items entry, in the same order. Each box's Tag holds the parameter code.
        /// </summary>
        private readonly List<CheckBox> checks = new List<CheckBox>();

        public FrmGiftSetting(string grantString) : base(grantString, "礼券设置")
        {
            Size = new Size(420, 330);
            // The base grid is hidden because this form shows check boxes instead.
            grid.Visible = false;
            FlowLayoutPanel panel = new FlowLayoutPanel() { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(12) };
            foreach (string[] item in Items)
            {
                CheckBox c = new CheckBox() { Text = item[1], Tag = item[0], AutoSize = true };
                checks.Add(c);
                panel.Controls.Add(c);
            }
            Controls.Add(panel);
            // Moves the Fill panel to the front of the z-order so it is docked after the toolbar
            // and does not lie under it.
            panel.BringToFront();
            // Saving needs right 0. Closing needs no right.
            AddButton("保存", (s, e) => { SaveData(); MsgBox.Show("保存成功！"); }).Enabled = HasRight(0);
            AddButton("关闭", (s, e) => Close());
            Load += (s, e) => Run(LoadData);
        }

        private void LoadData()
        {
            GGiftParm parm = SpContext.GetMcContext().SGiftParam;
            GCommonBll bll = new GCommonBll(parm.dbHelper);
            foreach (CheckBox c in checks)
                c.Checked = bll.GetSysParm(parm.BranchNo, (string)c.Tag, "0") == "1";
        }

        /// <summary>按勾选保存参数，并立即更新运行参数</summary>
        public void SaveData()
        {
            SpContext spCont = SpContext.GetMcContext();
            GCommonDal dal = new GCommonDal(spCont.SGiftParam.dbHelper);
            // Writes every box as "1" or "0", not only the changed ones.
            foreach (CheckBox c in checks)
                dal.SetSysParm(spCont.SGiftParam.BranchNo, (string)c.Tag, c.Checked ? "1" : "0");
            // Re-reads the running parameters straight after writing, so they follow the saved
            // values at once.
            new GiftManagerAccess().Reload(spCont);
        }

        /// <summary>重新读取运行参数（GiftManager.InitCalculateParam）</summary>
        private class GiftManagerAccess : GiftManager
        {
            public void Reload(SpContext spCont)
            {
                InitCalculateParam(spCont);
            }
        }
    }

    /// <summary>
    /// 礼券类型维护（t_pub_gift_type）
    /// </summary>
    public class FrmGiftTypeMan : FrmGiftBase
    {
        /// <summary>
        /// Replaced on every LoadData, so row states start fresh after each save or delete.
        /// </summary>
        private DataTable data;

        public FrmGiftTypeMan(string grantString) : base(grantString, "礼券类型")
        {
            AddButton("查询", (s, e) => LoadData());
            // New rows stay only in this table until saved. Pressing 查询 first discards them.
            AddButton("新增", (s, e) => data.Rows.Add(data.NewRow())).Enabled = HasRight(0);
            AddButton("保存", (s, e) => { SaveData(); MsgBox.Show("保存成功！"); }).Enabled = HasRight(0);
            AddButton("删除", (s, e) => DeleteData()).Enabled = HasRight(0);
            AddButton("关闭", (s, e) => Close());
            Load += (s, e) => Run(LoadData);
        }

        private void LoadData()
        {
            data = Bll.GetGiftTypeData();
            grid.DataSource = data;
        }

        private void SaveData()
        {
            // Commits the cell being edited, so its value is in the DataRow before RowState is
            // read.
            grid.EndEdit();
            GiftBll bll = Bll;
            foreach (DataRow dr in data.Rows)
            {
                // Only Added and Modified rows are sent. Rows deleted in the grid are skipped
                // here.
                if (dr.RowState == DataRowState.Unchanged || dr.RowState == DataRowState.Deleted)
                    continue;
                // A blank type id stops the loop with an exception. Rows before it have already
                // been saved; rows after it have not.
                if (SISString.TryStr(dr["gift_type_id"]).Trim().Length == 0)
                    throw new Exception("类型编码不能为空！");
                bll.SaveGiftType(dr);
            }
            // Reloads so saved rows come back as Unchanged and are not sent again.
            LoadData();
        }

        private void DeleteData()
        {
            if (grid.CurrentRow == null || MsgBox.ShowYesNo("确定删除选中的礼券类型？") != DialogResult.Yes)
                return;
            string errMsg;
            // The id is trimmed before deleting. On failure the business layer's errMsg is shown,
            // and the list is reloaded either way.
            if (!Bll.DeleteGiftType(SISString.TryStr(grid.CurrentRow.Cells["gift_type_id"].Value).Trim(), out errMsg))
                MsgBox.Show(errMsg);
            LoadData();
        }
    }

    /// <summary>
    /// 礼券管理：按券号/会员/状态查询，批量发券，作废
    /// </summary>
    public class FrmGiftCertMan : FrmGiftBase
    {
        private readonly TextBox txtQuery = new TextBox() { Width = 140 };

        public FrmGiftCertMan(string grantString) : base(grantString, "礼券管理")
        {
            // The list is read-only; issuing and cancelling go through the buttons.
            grid.ReadOnly = true;
            toolBar.Controls.Add(txtQuery);
            AddButton("查询", (s, e) => LoadData());
            AddButton("发券", (s, e) => AddCerts()).Enabled = HasRight(0);
            // Cancelling needs right 1. The other write actions need right 0.
            AddButton("作废", (s, e) => CancelCert()).Enabled = HasRight(1);
            AddButton("关闭", (s, e) => Close());
        }

        private void LoadData()
        {
            GGiftParm parm = SpContext.GetMcContext().SGiftParam;
            // Covers the ten years up to today, filtered by the query text and the operator's
            // granted branches.
            grid.DataSource = new RptQueryBll(parm.dbHelper).GetGiftCertData(DateTime.Today.AddYears(-10), DateTime.Today, txtQuery.Text.Trim(), "", parm.Oper_GrantBranch);
        }

        /// <summary>按前缀、起始号和张数生成券号，发放同一类型、面值和有效期的礼券</summary>
        public static List<G_CertAdd> BuildCerts(string prefix, int start, int count, int width, G_CertAdd template)
        {
            List<G_CertAdd> list = new List<G_CertAdd>();
            // A count of 0 or less gives an empty list.
            for (int i = 0; i < count; i++)
            {
                // MemberwiseClone is invoked by reflection and returns a shallow copy. That is
                // enough while G_CertAdd holds only strings, decimals and dates.
                G_CertAdd gca = (G_CertAdd)template.GetType().GetMethod("MemberwiseClone", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(template, null);
                // Zero-padded to width, but never cut. Example: prefix "A", start 8, count 3,
                // width 2 gives A08, A09, A10. Start 99 with width 2 gives A99, A100.
                gca.giftcert_no = prefix + (start + i).ToString().PadLeft(width, '0');
                list.Add(gca);
            }
            return list;
        }

        private void AddCerts()
        {
            GGiftParm parm = SpContext.GetMcContext().SGiftParam;
            using (Form dlg = new Form() { Text = "发券", Size = new Size(320, 330), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                TableLayoutPanel t = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 2 };
                TextBox prefix = new TextBox(), start = new TextBox() { Text = "1" }, count = new TextBox() { Text = "1" }, type = new TextBox(), money = new TextBox(), card = new TextBox();
                DateTimePicker begin = new DateTimePicker() { Format = DateTimePickerFormat.Short }, end = new DateTimePicker() { Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddMonths(1) };
                Control[][] rows = { new Control[] { new Label() { Text = "券号前缀" }, prefix }, new Control[] { new Label() { Text = "起始号" }, start },
                    new Control[] { new Label() { Text = "张数" }, count }, new Control[] { new Label() { Text = "类型编码" }, type },
                    new Control[] { new Label() { Text = "面值" }, money }, new Control[] { new Label() { Text = "会员卡号" }, card },
                    new Control[] { new Label() { Text = "起始日期" }, begin }, new Control[] { new Label() { Text = "截止日期" }, end } };
                foreach (Control[] r in rows)
                    t.Controls.AddRange(r);
                Button ok = new Button() { Text = "确定", DialogResult = DialogResult.OK };
                t.Controls.Add(ok);
                dlg.Controls.Add(t);
                dlg.AcceptButton = ok;
                // When the dialog is cancelled, nothing is issued and the list is not reloaded.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                // The end date becomes 23:59:59 of the chosen day, so the last day is fully valid.
                G_CertAdd template = new G_CertAdd() { gift_type = type.Text.Trim(), gift_money = SISString.TryDec(money.Text), oper_id = parm.OperId,
                    begin_date = begin.Value.Date, end_date = end.Value.Date.AddDays(1).AddSeconds(-1), send_branch = parm.BranchNo, card_id = card.Text.Trim() };
                // The pad width is the start text as typed. "0010" gives width 4 and numbers 0010,
                // 0011, ...
                List<G_CertAdd> list = BuildCerts(prefix.Text.Trim(), SISString.TryInt(start.Text), SISString.TryInt(count.Text), start.Text.Trim().Length, template);
                // All certificates go in one JSON request. ErrorCode "1" means success; anything
                // else shows ErrorMessage.
                string result = new GiftManager().GiftCertAdd(JsonConvert.SerializeObject(list));
                ResultClass rs = JsonConvert.DeserializeObject<ResultClass>(result);
                MsgBox.Show(rs.ErrorCode == "1" ? "发券成功！" : rs.ErrorMessage);
            }
            // The query is cleared before reloading so the list is not filtered by the old text.
            txtQuery.Text = "";
            LoadData();
        }

        private void CancelCert()
        {
            if (grid.CurrentRow == null || MsgBox.ShowYesNo("确定作废选中的礼券？") != DialogResult.Yes)
                return;
            string no = SISString.TryStr(grid.CurrentRow.Cells["giftcert_no"].Value).Trim();
            // Returns false when the certificate is not in the available state. The list is
            // reloaded either way.
            if (!Bll.CancelCert(no, "作废"))
                MsgBox.Show(string.Format("礼券[{0}]不是可用状态，不能作废！", no));
            LoadData();
        }
    }

    /// <summary>
    /// 会员礼券列表：mode 1 只查看，其他为勾选要使用的礼券（SelectedCertNos）
    /// </summary>
    public class FrmGiftCerfList : FrmGiftBase
    {
        /// <summary>
        /// 1 means view only. Any other value allows ticking.
        /// </summary>
        private readonly int mode;

        /// <summary>选中的券号</summary>
        public List<string> SelectedCertNos { get; } = new List<string>();

        public FrmGiftCerfList(DataTable dt, int mode) : base("", "会员礼券")
        {
            this.mode = mode;
            Size = new Size(640, 400);
            // Adds a bool "sel" column at position 0 of the caller's table, false on every row. A
            // table that already has the column keeps its values.
            if (mode != 1 && !dt.Columns.Contains("sel"))
            {
                dt.Columns.Add("sel", typeof(bool)).SetOrdinal(0);
                foreach (DataRow dr in dt.Rows)
                    dr["sel"] = false;
            }
            grid.DataSource = dt;
            grid.ReadOnly = mode == 1;
            if (mode != 1)
            {
                // The selection is collected before DialogResult closes the form.
                AddButton("确定", (s, e) => { Select(dt); DialogResult = DialogResult.OK; });
                AddButton("取消", (s, e) => DialogResult = DialogResult.Cancel);
            }
            else
            {
                AddButton("关闭", (s, e) => Close());
            }
        }

        private void Select(DataTable dt)
        {
            // Commits a tick still being edited; otherwise the last box clicked would not count.
            grid.EndEdit();
            SelectedCertNos.Clear();
            // Only rows whose sel is true are taken, so DBNull and false are skipped. Certificate
            // numbers are trimmed.
            SelectedCertNos.AddRange(dt.Rows.Cast<DataRow>().Where(r => r["sel"] is bool b && b).Select(r => SISString.TryStr(r["giftcert_no"]).Trim()));
        }
    }

    /// <summary>
    /// 礼券付款：逐张输入（或扫描）券号抵用，确定时 gift 为抵用后的结果
    /// </summary>
    public class FrmGiftPay : FrmGiftBase
    {
        private readonly TextBox txtNo = new TextBox() { Width = 180 };
        private readonly Label lblAmt = new Label() { AutoSize = true, Padding = new Padding(0, 6, 0, 0) };

        /// <summary>核销的请求，确定后为抵用结果</summary>
        public G_giftuse gift { get; set; }
        public string Project25 { get; set; } = string.Empty;
        public string flowNo { get; set; } = string.Empty;

        public FrmGiftPay(G_giftuse gift) : base("", "礼券付款")
        {
            this.gift = gift;
            Size = new Size(560, 380);
            grid.ReadOnly = true;
            txtNo.Text = gift.giftcert_no;
            toolBar.Controls.Add(txtNo);
            AddButton("使用", (s, e) => UseCert(txtNo.Text.Trim()));
            // Ends as OK only when gift holds at least one certificate or payment line; otherwise
            // it ends as Cancel.
            AddButton("确定", (s, e) => DialogResult = gift.listGift.Count > 0 || gift.listPay.Count > 0 ? DialogResult.OK : DialogResult.Cancel);
            AddButton("取消", (s, e) => DialogResult = DialogResult.Cancel);
            toolBar.Controls.Add(lblAmt);
            // Pressing Enter in the number box does the same as 使用.
            txtNo.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) UseCert(txtNo.Text.Trim()); };
            ShowList();
        }

        /// <summary>抵用一张券，不通过时提示原因</summary>
        public bool UseCert(string no)
        {
            // Summed before UseGift runs. use_amt then becomes this sum plus the use_amt the call
            // left. Example: 50 already listed and 30 left by the call gives 80.
            decimal total = gift.listGift.Sum(g => g.giftcert_amt);
            if (!Bll.UseGift(SpContext.GetMcContext(), gift, no))
            {
                // On refusal the reason comes from gift.result, and txtNo keeps the number so it
                // can be corrected.
                MsgBox.Show(gift.result.ErrorMessage);
                return false;
            }
            gift.use_amt = total + gift.use_amt;
            txtNo.Text = "";
            ShowList();
            return true;
        }

        private void ShowList()
        {
            // Cleared first, then given a fresh copy of listGift, so rows added by UseGift show
            // up.
            grid.DataSource = null;
            grid.DataSource = gift.listGift.ToList();
            lblAmt.Text = "剩余应付：" + gift.needPayAmt.ToString("N2");
        }
    }

    /// <summary>
    /// 礼券转换：把可用的旧券换成新类型的新券
    /// </summary>
    public class FrmGiftCertConvet : FrmGiftBase
    {
        private readonly TextBox txtOld = new TextBox() { Width = 150 };
        private readonly TextBox txtNew = new TextBox() { Width = 150 };
        private readonly TextBox txtType = new TextBox() { Width = 60 };

        public FrmGiftCertConvet(string grantString) : base(grantString, "礼券转换")
        {
            Size = new Size(720, 200);
            grid.ReadOnly = true;
            toolBar.Controls.AddRange(new Control[] { new Label() { Text = "旧券号", AutoSize = true }, txtOld, new Label() { Text = "新券号", AutoSize = true }, txtNew,
                new Label() { Text = "新类型", AutoSize = true }, txtType });
            AddButton("转换", (s, e) => Convert()).Enabled = HasRight(0);
            AddButton("关闭", (s, e) => Close());
        }

        private void Convert()
        {
            GGiftParm parm = SpContext.GetMcContext().SGiftParam;
            string errMsg;
            // All three fields are trimmed. On failure errMsg is shown and the grid keeps its
            // contents.
            if (!Bll.ConvertCert(txtOld.Text.Trim(), txtNew.Text.Trim(), txtType.Text.Trim(), parm.OperId, parm.BranchNo, out errMsg))
            {
                MsgBox.Show(errMsg);
                return;
            }
            // Shows the new certificate once the conversion has succeeded.
            grid.DataSource = Bll.GetGiftinfo(txtNew.Text.Trim());
            MsgBox.Show("转换成功！");
        }
    }

    /// <summary>
    /// 线上优惠券：扫描顾客出示的券码（Code），并向线上券服务（Init 的 webApiUrl）核销或退回
    /// </summary>
    public class FrmScanCode : Form
    {
        private readonly TextBox txtCode = new TextBox() { Dock = DockStyle.Top };

        /// <summary>扫描到的券码</summary>
        public string Code { get; private set; } = string.Empty;

        public FrmScanCode()
        {
            Text = "扫码";
            Size = new Size(320, 90);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(txtCode);
            txtCode.KeyDown += (s, e) =>
            {
                // Enter on blank text is ignored, so the form only closes with a non-empty code.
                if (e.KeyCode == Keys.Enter && txtCode.Text.Trim().Length > 0)
                {
                    Code = txtCode.Text.Trim();
                    DialogResult = DialogResult.OK;
                }
            };
        }

        /// <summary>向线上券服务提交一个操作，应答为 {ErrorCode, ErrorMessage}</summary>
        private static bool PostCoupon(Dictionary<object, object> parms, ref string error)
        {
            GGiftParm parm = SpContext.GetMcContext().SGiftParam;
            // No request is sent when SGiftParam is missing or the address is empty.
            string url = parm == null ? "" : parm.dbHelper.webApiHelper.WebApiUrl;
            if (string.IsNullOrEmpty(url))
            {
                error = "未设置线上券服务地址！";
                return false;
            }
            // Posted as UTF-8. Item1 false means the call itself failed, and Item2 then holds the
            // reason.
            Tuple<bool, string> response = WebApiHelper.PostHttp(url, parms, true, "UTF-8");
            if (!response.Item1)
            {
                error = response.Item2;
                return false;
            }
            ResultClass rs = JsonConvert.DeserializeObject<ResultClass>(response.Item2);
            // Only ErrorCode "1" counts as success. An empty reply gets its own message.
            if (rs == null || rs.ErrorCode != "1")
            {
                error = rs == null ? "线上券服务返回为空！" : rs.ErrorMessage;
                return false;
            }
            return true;
        }

        /// <summary>退回（恢复可用）一张线上券</summary>
        public static bool ReturnVoucher(string flowNo, string cardNo, string couponId, string memo, ref string error)
        {
            // Static, so it needs no scanned code. The values are sent exactly as given.
            return PostCoupon(new Dictionary<object, object>() { { "method", "ReturnVoucher" }, { "flow_no", flowNo }, { "card_id", cardNo }, { "coupon_id", couponId }, { "memo", memo } }, ref error);
        }

        /// <summary>核销会员的一张线上券</summary>
        public bool UseDiscountVoucherInfoCardId(string cardNo, string flowNo, string couponId, string branchNo, ref string error)
        {
            return PostCoupon(new Dictionary<object, object>() { { "method", "UseVoucher" }, { "flow_no", flowNo }, { "card_id", cardNo }, { "coupon_id", couponId }, { "branch_no", branchNo } }, ref error);
        }
    }
}
