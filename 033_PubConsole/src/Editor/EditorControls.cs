using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ax.UI;

namespace PubConsole
{
    /// <summary>
    /// 编辑窗体基类
    /// </summary>
    public class FrmBase : Form
    {
        public FrmBase()
        {
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
        }
    }

    /// <summary>
    /// 带标题的日期框；EndDate 为 true 时 DateValue 取当天 23:59:59
    /// </summary>
    public class UCDateTime : UserControl
    {
        private readonly Label _title = new Label();
        private readonly DateTimePicker _picker = new DateTimePicker();
        private bool _titleAutoSize;

        /// <summary>日期框按键</summary>
        public new event Action<object, KeyEventArgs> OnKeyDown;

        public UCDateTime()
        {
            _title.AutoSize = false;
            _title.SetBounds(0, 3, 60, 18);
            _picker.SetBounds(62, 0, 130, 21);
            _picker.KeyDown += (s, e) => { if (OnKeyDown != null) OnKeyDown(this, e); };
            Controls.Add(_title);
            Controls.Add(_picker);
            Size = new Size(195, 24);
        }

        public string Title
        {
            get { return _title.Text; }
            set { _title.Text = value; Relayout(); }
        }

        public bool TitleAutoSize
        {
            get { return _titleAutoSize; }
            set { _titleAutoSize = value; Relayout(); }
        }

        public ContentAlignment TitleTextAlign
        {
            get { return _title.TextAlign; }
            set { _title.TextAlign = value; }
        }

        public int CtlWidth
        {
            get { return _picker.Width; }
            set { _picker.Width = value; }
        }

        public string CustomFormat
        {
            get { return _picker.CustomFormat; }
            set { _picker.CustomFormat = value; }
        }

        public DateTimePickerFormat Format
        {
            get { return _picker.Format; }
            set { _picker.Format = value; }
        }

        /// <summary>结束日期（取当天最后一秒）</summary>
        public bool EndDate { get; set; }

        public DateTime DateValue
        {
            get { return EndDate ? _picker.Value.Date.AddDays(1).AddSeconds(-1) : _picker.Value.Date; }
            set { _picker.Value = value; }
        }

        public bool IsEnable
        {
            get { return _picker.Enabled; }
            set { _picker.Enabled = value; }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _picker.Focus();
        }

        private void Relayout()
        {
            if (_titleAutoSize)
                _title.Width = TextRenderer.MeasureText(_title.Text, _title.Font).Width + 2;
            _picker.Left = _title.Right + 2;
        }
    }

    /// <summary>
    /// 混合促销的金额输入：条件金额（Je）、优惠值（Value）、价格/折扣率（Price）
    /// </summary>
    public class UCPromSleMix : UserControl
    {
        public LabelEx LbJe { get; private set; }
        public TextBoxEx TxtJe { get; private set; }
        public LabelEx LbValue { get; private set; }
        public TextBoxEx TxtValue { get; private set; }
        public LabelEx LbPrice { get; private set; }
        public TextBoxEx TxtPrice { get; private set; }

        public UCPromSleMix()
        {
            LbJe = new LabelEx() { AutoSize = true };
            TxtJe = new TextBoxEx() { Width = 70, TextAlign = HorizontalAlignment.Right };
            LbValue = new LabelEx() { AutoSize = true };
            TxtValue = new TextBoxEx() { Width = 70, TextAlign = HorizontalAlignment.Right };
            LbPrice = new LabelEx() { AutoSize = true };
            TxtPrice = new TextBoxEx() { Width = 70, TextAlign = HorizontalAlignment.Right };
            Controls.AddRange(new Control[] { LbJe, TxtJe, LbValue, TxtValue, LbPrice, TxtPrice });
            InitHeader("MS");
            InitSize();
        }

        /// <summary>
        /// 按规则号（前两位）设置各输入的标题；价格/折扣率只有 MP、MA、MQ 用
        /// </summary>
        public void InitHeader(string ruleNo)
        {
            string rule = (ruleNo ?? string.Empty).Length >= 2 ? ruleNo.Substring(0, 2) : ruleNo ?? string.Empty;
            string je = "买满金额:";
            string value = "赠送金额:";
            string price = string.Empty;
            switch (rule)
            {
                case "MR": value = "减免金额:"; break;
                case "MI": value = "增加金额:"; break;
                case "MG": je = "买满数量:"; value = "增加金额:"; break;
                case "MM": je = "买满数量:"; value = "减免金额:"; break;
                case "MP": je = "买满数量:"; value = "赠送数量:"; price = "折扣率:"; break;
                case "MA": case "MQ": je = "买满数量:"; value = "数量:"; price = "单价:"; break;
            }
            LbJe.Text = je;
            LbValue.Text = value;
            LbPrice.Text = price;
            LbPrice.Visible = price.Length > 0;
            TxtPrice.Visible = price.Length > 0;
        }

        /// <summary>标题去掉结尾的冒号</summary>
        public string GetHeader(string text)
        {
            return (text ?? string.Empty).TrimEnd(':', '：').Trim();
        }

        /// <summary>可见的输入依次排开</summary>
        public void InitSize()
        {
            int x = 0;
            foreach (Control[] pair in new[] { new Control[] { LbJe, TxtJe }, new Control[] { LbValue, TxtValue }, new Control[] { LbPrice, TxtPrice } })
            {
                if (pair[0].Text.Length == 0)
                    continue;
                pair[0].Location = new Point(x, 6);
                x += TextRenderer.MeasureText(pair[0].Text, pair[0].Font).Width + 2;
                pair[1].Location = new Point(x, 2);
                x += pair[1].Width + 10;
            }
            Width = Math.Max(x, 100);
        }

        public void SetEnabled(bool enabled)
        {
            TxtJe.Enabled = enabled;
            TxtValue.Enabled = enabled;
            TxtPrice.Enabled = enabled;
        }
    }

    /// <summary>
    /// 特价限量方式（t_pub_plan_master.card_limit）
    /// </summary>
    public class UCPromSleLimit : UserControl
    {
        public ComboBox CombLimit { get; private set; }

        public UCPromSleLimit()
        {
            Label lb = new Label() { Text = "限量方式:", AutoSize = true, Location = new Point(0, 6) };
            CombLimit = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(66, 2), Width = 170 };
            Controls.Add(lb);
            Controls.Add(CombLimit);
            Size = new Size(244, 26);
        }

        /// <summary>
        /// 装入限量方式。noVip 为 true（方案不限会员）时只留与会员无关的方式（无、每单限量、全场限量）；
        /// reset 为 true 或当前选择不在列表中时选中 value
        /// </summary>
        public void SetListData(bool noVip, string value, bool reset)
        {
            object current = CombLimit.SelectedValue;
            DataTable dt = new PromSheetMasterDal(InterfaceFlag.Prom).GetLimit();
            if (noVip)
            {
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    string id = dt.Rows[i]["limit_id"].ToString();
                    if (id != "0" && id != "2" && id != "7")
                        dt.Rows.RemoveAt(i);
                }
            }
            CombLimit.DisplayMember = "limit_name";
            CombLimit.ValueMember = "limit_id";
            CombLimit.DataSource = dt;
            string select = value;
            if (!reset && current != null && dt.Select("limit_id='" + current.ToString().Replace("'", "''") + "'").Length > 0)
                select = current.ToString();
            if (dt.Select("limit_id='" + (select ?? "").Replace("'", "''") + "'").Length == 0)
                select = "0";
            CombLimit.SelectedValue = select;
        }

        public void SetEnabled(bool enabled)
        {
            CombLimit.Enabled = enabled;
        }
    }

    /// <summary>
    /// 商品关联信息：近期销量、库存（关联按钮打开，关闭时通知宿主）
    /// </summary>
    public class UCItemRela : UserControl
    {
        public delegate void CloseRelaDelegate();

        public event CloseRelaDelegate OnCloseItemRela;

        private readonly DataGridView _grid = new DataGridView();
        private readonly Label _title = new Label();

        public string PriceRight { get; set; } = string.Empty;
        public string PriceFormat { get; set; } = "N2";
        public string NumberFormat { get; set; } = "N2";
        public string AmountFormat { get; set; } = "N2";

        public UCItemRela()
        {
            Height = 90;
            _title.Text = "商品关联信息";
            _title.Dock = DockStyle.Top;
            _title.Height = 18;
            Button close = new Button() { Text = "×", Width = 22, Height = 18, Anchor = AnchorStyles.Top | AnchorStyles.Right, FlatStyle = FlatStyle.Flat };
            close.Location = new Point(Width - 24, 0);
            close.Click += (s, e) => { if (OnCloseItemRela != null) OnCloseItemRela(); };
            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.RowHeadersVisible = false;
            Controls.Add(_grid);
            Controls.Add(_title);
            Controls.Add(close);
            close.BringToFront();
            Visible = false;
        }

        /// <summary>建列</summary>
        public void InIt()
        {
            _grid.Columns.Clear();
            AddCol("item_no", "货号", null);
            AddCol("item_name", "品名", null);
            AddCol("stock_qty", "库存", NumberFormat);
            AddCol("dec4AgvQty", "近四周周均", NumberFormat);
            AddCol("decLastWeekQty", "上周销量", NumberFormat);
            AddCol("decThisWeekQty", "本周销量", NumberFormat);
            AddCol("decLastMonthQty", "上月销量", NumberFormat);
            AddCol("decThisMonthQty", "本月销量", NumberFormat);
        }

        private void AddCol(string name, string head, string format)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn() { Name = name, DataPropertyName = name, HeaderText = head, Width = 90 };
            if (format != null)
            {
                col.DefaultCellStyle.Format = format;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            _grid.Columns.Add(col);
        }

        /// <summary>显示商品的销量和库存（stockQtyBranch 为 SQL in 列表，空表示全部门店）</summary>
        public void ShowRelaInfo(PromSheetMasterBll bll, string itemNo, string branchList, string stockQtyBranch, int branchLen, string productId)
        {
            _grid.AutoGenerateColumns = false;
            if (string.IsNullOrEmpty(itemNo))
            {
                _grid.DataSource = null;
                return;
            }
            ItemRelaSaleQueryCond cond = new ItemRelaSaleQueryCond(DateTime.Today)
            {
                ItemNo = itemNo,
                BranchList = branchList,
                SaleBranch = stockQtyBranch
            };
            DataTable dt = bll.GetItemRelaSaleData(cond);
            dt.Columns.Add("stock_qty", typeof(decimal));
            DataTable dtStock = bll.GetStockQty(stockQtyBranch ?? string.Empty, "('" + itemNo.Replace("'", "''") + "')", branchLen, productId);
            foreach (DataRow dr in dt.Rows)
                dr["stock_qty"] = dtStock.Rows.Count > 0 ? SISString.TryDec(dtStock.Rows[0]["stock_qty"]) : 0m;
            _grid.DataSource = dt;
        }
    }

    /// <summary>
    /// 全局键盘钩子（user32 低级键盘钩子）：按键时触发 OnKeyDownEvent
    /// </summary>
    public class KeyboardHook
    {
        private const int WH_KEYBOARD_LL = 13;
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;

        private delegate IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern IntPtr SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hMod, uint dwThreadId);

        [DllImport("user32.dll")]
        private static extern bool UnhookWindowsHookEx(IntPtr hhk);

        [DllImport("user32.dll")]
        private static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetModuleHandle(string lpModuleName);

        public event KeyEventHandler OnKeyDownEvent;

        private IntPtr _hook = IntPtr.Zero;
        private HookProc _proc;

        /// <summary>装钩子，成功返回 true</summary>
        public bool SetHook()
        {
            if (_hook != IntPtr.Zero)
                return true;
            _proc = HookCallback;
            _hook = SetWindowsHookEx(WH_KEYBOARD_LL, _proc, GetModuleHandle(null), 0);
            return _hook != IntPtr.Zero;
        }

        public void UnHook()
        {
            if (_hook != IntPtr.Zero)
            {
                UnhookWindowsHookEx(_hook);
                _hook = IntPtr.Zero;
            }
        }

        private IntPtr HookCallback(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0 && (wParam == (IntPtr)WM_KEYDOWN || wParam == (IntPtr)WM_SYSKEYDOWN) && OnKeyDownEvent != null)
            {
                int vkCode = Marshal.ReadInt32(lParam);
                OnKeyDownEvent(this, new KeyEventArgs((Keys)vkCode | Control.ModifierKeys));
            }
            return CallNextHookEx(_hook, nCode, wParam, lParam);
        }
    }
}
