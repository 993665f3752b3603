using System;
using System.Drawing;
using System.Windows.Forms;
using Ax.UI;

namespace PubConsole
{
    /// <summary>
    /// 促销类型页的公共部分：按顺序排放单选钮和选项，"会员新客"及其限购数量
    /// </summary>
    public class UCPromModeBase : UserControl
    {
        /// <summary>
        /// Top of the next row. AddRadio advances it 26 pixels. AddCheck and AddLabel place
        /// themselves on the row just added, so they must be called right after their radio button.
        /// </summary>
        private int _y = 4;

        public UCPromModeBase()
        {
            BackColor = Color.White;
            Size = new Size(700, 300);
        }

        /// <summary>新的一行，单选钮在左，返回它</summary>
        protected RadioButtonEx AddRadio(string text, string flag, Action<string> onChecked)
        {
            RadioButtonEx rb = new RadioButtonEx() { Text = text, AutoSize = true, Location = new Point(6, _y), Tag = flag };
            // This fires only on becoming checked, so the radio button that loses its check
            // reports nothing.
            rb.CheckedChanged += (s, e) => { if (rb.Checked) onChecked(flag); };
            Controls.Add(rb);
            _y += 26;
            return rb;
        }

        /// <summary>在上一行单选钮右边加一个选项</summary>
        protected CheckBoxEx AddCheck(string text, int x, EventHandler onChanged)
        {
            CheckBoxEx chk = new CheckBoxEx() { Text = text, AutoSize = true, Location = new Point(x, _y - 26) };
            if (onChanged != null)
                chk.CheckedChanged += onChanged;
            Controls.Add(chk);
            return chk;
        }

        protected LabelEx AddLabel(string text, int x)
        {
            // Sits 3 pixels lower than a check box on the same row.
            LabelEx lb = new LabelEx() { Text = text, AutoSize = true, ForeColor = Color.Gray, Location = new Point(x, _y - 23) };
            Controls.Add(lb);
            return lb;
        }

        /// <summary>"会员新客"选项和限购数量</summary>
        protected void AddVipNew(out CheckBoxEx chk, out NumericUpDown nud, out Label label)
        {
            // Leaves a 6-pixel gap above. The 28 added at the end moves past the check box and the
            // spin box.
            _y += 6;
            chk = new CheckBoxEx() { Text = "会员新客促销", AutoSize = true, Location = new Point(6, _y) };
            label = new Label() { Text = "限购数量:", AutoSize = true, Location = new Point(130, _y + 2) };
            nud = new NumericUpDown() { Location = new Point(200, _y), Width = 80, Maximum = 999999, DecimalPlaces = 2, Enabled = false };
            // Copied to locals because the lambda cannot capture out parameters.
            NumericUpDown n = nud;
            CheckBoxEx c = chk;
            chk.CheckedChanged += (s, e) => { n.Enabled = c.Checked; };
            Controls.Add(chk);
            Controls.Add(label);
            Controls.Add(nud);
            _y += 28;
        }

        /// <summary>
        /// Every Is* property uses this form: "1" when checked, "0" otherwise.
        /// </summary>
        protected static string Flag(CheckBox chk)
        {
            return chk.Checked ? "1" : "0";
        }
    }

    /// <summary>
    /// 折扣类促销：直接折扣 DD、买满金额打折 DA、件数折 DQ、任选折 DM
    /// </summary>
    public class UCPromZK : UCPromModeBase
    {
        public RadioButtonEx Rb1 { get; private set; }
        public RadioButtonEx Rb2 { get; private set; }
        public RadioButtonEx Rb3 { get; private set; }
        public RadioButtonEx Rb4 { get; private set; }
        /// <summary>会员价再打折（DD）</summary>
        public CheckBoxEx Chk1 { get; private set; }
        /// <summary>分段折扣（DQ）</summary>
        public CheckBoxEx ChkSectdis { get; private set; }
        /// <summary>超出部分不打折（DQ）</summary>
        public CheckBoxEx ChkOvernodis { get; private set; }
        /// <summary>分段折扣（DM）</summary>
        public CheckBoxEx ChkSectdis1 { get; private set; }
        /// <summary>超出部分不打折（DM）</summary>
        public CheckBoxEx ChkOvernodis1 { get; private set; }
        public CheckBoxEx Chkvipnew { get; private set; }
        public NumericUpDown Nud_inqty { get; private set; }

        /// <summary>选中的方式 1..4</summary>
        public string IsFlag { get; set; } = "1";
        public string IsMultipleVip { get; set; } = "0";
        public string IsSectDis { get; set; } = "0";
        public string IsOverNodis { get; set; } = "0";
        public string IsSectDis1 { get; set; } = "0";
        public string IsOverNodis1 { get; set; } = "0";
        public string IsVipNew { get; set; } = "0";

        public decimal Vipnew_Inqty
        {
            get { return Nud_inqty.Value; }
        }

        public UCPromZK()
        {
            Rb1 = AddRadio("直接折扣", "1", OnMode);
            Chk1 = AddCheck("会员价再打折", 200, (s, e) => IsMultipleVip = Flag(Chk1));
            Rb2 = AddRadio("买满多少金额打折", "2", OnMode);
            Rb3 = AddRadio("件数折", "3", OnMode);
            ChkSectdis = AddCheck("分段折扣", 200, chkSectdis_CheckedChanged);
            ChkOvernodis = AddCheck("超出部分不打折", 320, chkOvernodis_CheckedChanged);
            Rb4 = AddRadio("任选折", "4", OnMode);
            ChkSectdis1 = AddCheck("分段折扣", 200, chkSectdis1_CheckedChanged);
            ChkOvernodis1 = AddCheck("超出部分不打折", 320, chkOvernodis1_CheckedChanged);
            CheckBoxEx chk;
            NumericUpDown nud;
            Label lb;
            AddVipNew(out chk, out nud, out lb);
            Chkvipnew = chk;
            Nud_inqty = nud;
            Chkvipnew.CheckedChanged += (s, e) => IsVipNew = Flag(Chkvipnew);
            Height = 180;
            // No radio button is checked yet, so every option box starts disabled.
            SetMultiple();
        }

        private void OnMode(string flag)
        {
            IsFlag = flag;
            SetMultiple();
        }

        /// <summary>只有选中的方式的选项可用</summary>
        public void SetMultiple()
        {
            Chk1.Enabled = Rb1.Checked;
            // "会员新客" can be used only with direct discount on this page.
            Chkvipnew.Enabled = Rb1.Checked;
            ChkSectdis.Enabled = Rb3.Checked;
            ChkOvernodis.Enabled = Rb3.Checked;
            ChkSectdis1.Enabled = Rb4.Checked;
            ChkOvernodis1.Enabled = Rb4.Checked;
        }

        /// <summary>按规则号选中方式</summary>
        public void SetRuleType(string ruleNo)
        {
            // Setting Checked raises CheckedChanged, so OnMode also updates IsFlag and which boxes
            // are enabled. Unknown rule numbers leave the selection as it was.
            switch (ruleNo)
            {
                case "DD": Rb1.Checked = true; break;
                case "DA": Rb2.Checked = true; break;
                case "DQ": Rb3.Checked = true; break;
                case "DM": Rb4.Checked = true; break;
            }
        }

        /// <summary>
        /// The Is* strings change only through these events. Assigning an Is* property directly
        /// does not tick the box.
        /// </summary>
        public void chkSectdis_CheckedChanged(object sender, EventArgs e)
        {
            IsSectDis = Flag(ChkSectdis);
        }

        public void chkOvernodis_CheckedChanged(object sender, EventArgs e)
        {
            IsOverNodis = Flag(ChkOvernodis);
        }

        public void chkSectdis1_CheckedChanged(object sender, EventArgs e)
        {
            IsSectDis1 = Flag(ChkSectdis1);
        }

        public void chkOvernodis1_CheckedChanged(object sender, EventArgs e)
        {
            IsOverNodis1 = Flag(ChkOvernodis1);
        }
    }

    /// <summary>
    /// 特价类促销：直接特价 PS、件数特价 PQ、偶数特价 PE、时段特价 PT、条件组合 PG
    /// </summary>
    public class UCPromTJ : UCPromModeBase
    {
        public RadioButtonEx Rb1 { get; private set; }
        public RadioButtonEx Rb2 { get; private set; }
        public RadioButtonEx Rb3 { get; private set; }
        public RadioButtonEx Rb4 { get; private set; }
        public RadioButtonEx Rb5 { get; private set; }
        /// <summary>超出件数按特价（PQ）</summary>
        public CheckBoxEx ChkOverDis { get; private set; }
        public CheckBoxEx Chkvipnew { get; private set; }
        public NumericUpDown Nud_inqty { get; private set; }

        public string IsFlag { get; set; } = "1";
        public string IsOverDis { get; set; } = "0";
        public string IsVipNew { get; set; } = "0";

        public decimal Vipnew_Inqty
        {
            get { return Nud_inqty.Value; }
        }

        public UCPromTJ()
        {
            Rb1 = AddRadio("直接特价", "1", OnMode);
            Rb2 = AddRadio("件数特价", "2", OnMode);
            ChkOverDis = AddCheck("超出件数也按特价", 200, (s, e) => IsOverDis = Flag(ChkOverDis));
            Rb3 = AddRadio("偶数特价", "3", OnMode);
            Rb4 = AddRadio("时段特价", "4", OnMode);
            Rb5 = AddRadio("条件组合", "5", OnMode);
            CheckBoxEx chk;
            NumericUpDown nud;
            Label lb;
            AddVipNew(out chk, out nud, out lb);
            Chkvipnew = chk;
            Nud_inqty = nud;
            Chkvipnew.CheckedChanged += (s, e) => IsVipNew = Flag(Chkvipnew);
            Height = 200;
            // Enabled only while 件数特价 is chosen; OnMode re-evaluates this on every mode change.
            ChkOverDis.Enabled = false;
        }

        private void OnMode(string flag)
        {
            IsFlag = flag;
            // Unlike UCPromZK, "会员新客" stays usable in every mode here.
            ChkOverDis.Enabled = Rb2.Checked;
        }

        public void SetRuleType(string ruleNo)
        {
            switch (ruleNo)
            {
                case "PS": Rb1.Checked = true; break;
                case "PQ": Rb2.Checked = true; break;
                case "PE": Rb3.Checked = true; break;
                case "PT": Rb4.Checked = true; break;
                case "PG": Rb5.Checked = true; break;
            }
        }
    }

    /// <summary>
    /// 买满类促销。MMtype "2" 买满送（FS FR FI FG FL FQ FM FH FV），"3" 混合（MS MR MI MG ML MP MM MV）
    /// </summary>
    public class UCPromMM : UCPromModeBase
    {
        public RadioButtonEx Rb1 { get; private set; }
        public RadioButtonEx Rb2 { get; private set; }
        public RadioButtonEx Rb3 { get; private set; }
        public RadioButtonEx Rb4 { get; private set; }
        public RadioButtonEx Rb5 { get; private set; }
        public RadioButtonEx Rb6 { get; private set; }
        public RadioButtonEx Rb7 { get; private set; }
        public RadioButtonEx Rb10 { get; private set; }
        public RadioButtonEx Rb101 { get; private set; }
        public RadioButtonEx Rb11 { get; private set; }
        public CheckBoxEx ChkMuti2 { get; private set; }
        public CheckBoxEx ChkMuti3 { get; private set; }
        public CheckBoxEx ChkMuti4 { get; private set; }
        public CheckBoxEx ChkMuti5 { get; private set; }
        public CheckBoxEx ChkMuti6 { get; private set; }
        public CheckBoxEx ChkMuti10 { get; private set; }
        public CheckBoxEx ChkMuti101 { get; private set; }
        public CheckBoxEx ChkMuti11 { get; private set; }
        public LabelEx Lb11 { get; private set; }
        public CheckBoxEx ChkVipLimit0 { get; private set; }
        public CheckBoxEx ChkVipLimit1 { get; private set; }
        public CheckBoxEx ChkVipLimit2 { get; private set; }
        public CheckBoxEx ChkVipLimit3 { get; private set; }
        public CheckBoxEx ChkVipLimit4 { get; private set; }
        public CheckBoxEx ChkVipLimit5 { get; private set; }
        public LabelEx LbVipLimtInfo0 { get; private set; }
        public LabelEx LbVipLimtInfo { get; private set; }
        public LabelEx LbVipLimtInfo2 { get; private set; }
        public LabelEx LbVipLimtInfo3 { get; private set; }
        public LabelEx LbVipLimtInfo4 { get; private set; }
        public LabelEx LbVipLimtInfo5 { get; private set; }
        /// <summary>按原价判断条件</summary>
        public CheckBoxEx ChkOrgiCond { get; private set; }
        /// <summary>按原价计算</summary>
        public CheckBoxEx ChkOrgiCompute { get; private set; }
        public GroupBox GroupBox1 { get; private set; }
        public LabelEx LabelEx1 { get; private set; }
        public Label Label1 { get; private set; }
        public Label Label2 { get; private set; }
        public CheckBoxEx Chkvipnew { get; private set; }
        public NumericUpDown Nud_inqty { get; private set; }

        public string IsFlag { get; set; } = "1";
        public string IsMultiple2 { get; set; } = "0";
        public string IsMultiple3 { get; set; } = "0";
        public string IsMultiple4 { get; set; } = "0";
        public string IsMultiple5 { get; set; } = "0";
        public string IsMultiple6 { get; set; } = "0";
        public string IsMultiple10 { get; set; } = "0";
        public string IsMultiple101 { get; set; } = "0";
        public string IsMultiple11 { get; set; } = "0";
        public string IsVipNew { get; set; } = "0";

        /// <summary>
        /// Starts as "2", matching the labels built in the constructor. Any value other than "3"
        /// shows the 买满送 labels.
        /// </summary>
        private string _mmType = "2";

        /// <summary>"2" 买满送，"3" 混合：换方式名称</summary>
        public string MMtype
        {
            get { return _mmType; }
            set
            {
                _mmType = value;
                bool mix = value == "3";
                // Rb6, Rb7 and Rb101 keep the same text in both types.
                Rb1.Text = mix ? "混合买满N元送M元" : "买满N元送M元";
                Rb2.Text = mix ? "混合买满N元减M元" : "买满N元减M元";
                Rb3.Text = mix ? "混合买满N元加M元送商品" : "买满N元加M元送商品";
                Rb4.Text = mix ? "混合买满N个数量商品加M元送赠品/礼券" : "买满N个数量商品加M元送赠品/礼券";
                Rb5.Text = mix ? "混合买满N元送购物券" : "买满N元送购物券";
                Rb10.Text = mix ? "混合买满N个商品减M元" : "买满N个商品减M元";
                Rb11.Text = mix ? "混合买满N元送储值" : "买满N元送储值";
            }
        }

        public decimal Vipnew_Inqty
        {
            get { return Nud_inqty.Value; }
        }

        public UCPromMM()
        {
            const int xMuti = 330;
            const int xLimit = 430;
            Rb1 = AddRadio("买满N元送M元", "1", OnMode);
            ChkVipLimit0 = AddCheck("会员每日限1次", xLimit, chkVipLimit0_CheckedChanged);
            LbVipLimtInfo0 = AddLabel("(需会员等级)", xLimit + 110);
            Rb2 = AddRadio("买满N元减M元", "2", OnMode);
            // Rb1 has no 倍数 box. 会员每日限1次 exists only for Rb1 to Rb5 and Rb10.
            ChkMuti2 = AddCheck("倍数", xMuti, chkMuti2_CheckedChanged);
            ChkVipLimit1 = AddCheck("会员每日限1次", xLimit, chkVipLimit1_CheckedChanged);
            LbVipLimtInfo = AddLabel("(需会员等级)", xLimit + 110);
            Rb3 = AddRadio("买满N元加M元送商品", "3", OnMode);
            ChkMuti3 = AddCheck("倍数", xMuti, (s, e) => IsMultiple3 = Flag(ChkMuti3));
            ChkVipLimit2 = AddCheck("会员每日限1次", xLimit, chkVipLimit2_CheckedChanged);
            LbVipLimtInfo2 = AddLabel("(需会员等级)", xLimit + 110);
            Rb4 = AddRadio("买满N个数量商品加M元送赠品/礼券", "4", OnMode);
            ChkMuti4 = AddCheck("倍数", xMuti, (s, e) => IsMultiple4 = Flag(ChkMuti4));
            ChkVipLimit3 = AddCheck("会员每日限1次", xLimit, chkVipLimit3_CheckedChanged);
            LbVipLimtInfo3 = AddLabel("(需会员等级)", xLimit + 110);
            Rb5 = AddRadio("买满N元送购物券", "5", OnMode);
            ChkMuti5 = AddCheck("倍数", xMuti, chkMuti5_CheckedChanged);
            ChkVipLimit4 = AddCheck("会员每日限1次", xLimit, chkVipLimit4_CheckedChanged);
            LbVipLimtInfo4 = AddLabel("(需会员等级)", xLimit + 110);
            Rb6 = AddRadio("累计买满N个数量送M个商品", "6", OnMode);
            ChkMuti6 = AddCheck("倍数", xMuti, chkMuti6_CheckedChanged);
            Rb7 = AddRadio("混合买满N个送M个低价商品", "7", OnMode);
            Rb10 = AddRadio("买满N个商品减M元", "10", OnMode);
            ChkMuti10 = AddCheck("倍数", xMuti, chkMuti10_CheckedChanged);
            ChkVipLimit5 = AddCheck("会员每日限1次", xLimit, chkVipLimit5_CheckedChanged);
            LbVipLimtInfo5 = AddLabel("(需会员等级)", xLimit + 110);
            Rb101 = AddRadio("M元N件商品", "101", OnMode);
            ChkMuti101 = AddCheck("倍数", xMuti, chkMuti101_CheckedChanged);
            Rb11 = AddRadio("买满N元送储值", "11", OnMode);
            ChkMuti11 = AddCheck("倍数", xMuti, chkMuti11_CheckedChanged);
            Lb11 = AddLabel("(储值赠送到会员卡)", xLimit);
            ChkOrgiCond = AddCheck("按原价判断条件", 6, null);
            // These are placed on Rb11's row and then shifted 30 down. They belong to no mode, and
            // SetMultiple never disables them.
            ChkOrgiCond.Top += 30;
            ChkOrgiCompute = AddCheck("按原价计算", 160, null);
            ChkOrgiCompute.Top += 30;

            // Laid out from ChkOrgiCond rather than _y, so an AddRadio called after this would
            // overlap the group.
            int y = ChkOrgiCond.Bottom + 8;
            GroupBox1 = new GroupBox() { Text = "会员新客", Location = new Point(2, y), Size = new Size(500, 52) };
            Chkvipnew = new CheckBoxEx() { Text = "会员新客促销", AutoSize = true, Location = new Point(8, 20) };
            Label1 = new Label() { Text = "限购数量:", AutoSize = true, Location = new Point(140, 22) };
            // This page builds its own group instead of calling AddVipNew, so enabling the
            // quantity is wired in the handler below. Its Label2 states that 0 means no limit.
            Nud_inqty = new NumericUpDown() { Location = new Point(210, 18), Width = 80, Maximum = 999999, DecimalPlaces = 2, Enabled = false };
            Label2 = new Label() { Text = "(0 表示不限)", AutoSize = true, Location = new Point(296, 22) };
            GroupBox1.Controls.AddRange(new Control[] { Chkvipnew, Label1, Nud_inqty, Label2 });
            LabelEx1 = new LabelEx() { Text = "会员新客：从未消费过的会员", AutoSize = true, ForeColor = Color.Gray, Location = new Point(6, GroupBox1.Bottom + 4) };
            Controls.Add(GroupBox1);
            Controls.Add(LabelEx1);
            Chkvipnew.CheckedChanged += (s, e) =>
            {
                IsVipNew = Flag(Chkvipnew);
                Nud_inqty.Enabled = Chkvipnew.Checked;
            };
            // The rows run past the 300-pixel height set in the base class.
            AutoScroll = true;
            SetMultiple();
        }

        private void OnMode(string flag)
        {
            IsFlag = flag;
            SetMultiple();
        }

        /// <summary>倍数和会员限次只对选中的方式可用</summary>
        public void SetMultiple()
        {
            ChkMuti2.Enabled = Rb2.Checked;
            ChkMuti3.Enabled = Rb3.Checked;
            ChkMuti4.Enabled = Rb4.Checked;
            ChkMuti5.Enabled = Rb5.Checked;
            ChkMuti6.Enabled = Rb6.Checked;
            ChkMuti10.Enabled = Rb10.Checked;
            ChkMuti101.Enabled = Rb101.Checked;
            ChkMuti11.Enabled = Rb11.Checked;
            ChkVipLimit0.Enabled = Rb1.Checked;
            ChkVipLimit1.Enabled = Rb2.Checked;
            ChkVipLimit2.Enabled = Rb3.Checked;
            ChkVipLimit3.Enabled = Rb4.Checked;
            ChkVipLimit4.Enabled = Rb5.Checked;
            ChkVipLimit5.Enabled = Rb10.Checked;
        }

        /// <summary>按规则号选中方式</summary>
        public void SetRuleType(string ruleNo)
        {
            // FQ, MP and FH have no counterpart in the other type. This method does not change
            // MMtype, so the labels may still show the other type.
            switch (ruleNo)
            {
                case "FS": case "MS": Rb1.Checked = true; break;
                case "FR": case "MR": Rb2.Checked = true; break;
                case "FI": case "MI": Rb3.Checked = true; break;
                case "FG": case "MG": Rb4.Checked = true; break;
                case "FL": case "ML": Rb5.Checked = true; break;
                case "FQ": Rb6.Checked = true; break;
                case "MP": Rb7.Checked = true; break;
                case "FM": case "MM": Rb10.Checked = true; break;
                case "FH": Rb101.Checked = true; break;
                case "FV": case "MV": Rb11.Checked = true; break;
            }
        }

        public void chkMuti2_CheckedChanged(object sender, EventArgs e) { IsMultiple2 = Flag(ChkMuti2); }
        public void chkMuti5_CheckedChanged(object sender, EventArgs e) { IsMultiple5 = Flag(ChkMuti5); }
        public void chkMuti6_CheckedChanged(object sender, EventArgs e) { IsMultiple6 = Flag(ChkMuti6); }
        public void chkMuti10_CheckedChanged(object sender, EventArgs e) { IsMultiple10 = Flag(ChkMuti10); }
        public void chkMuti101_CheckedChanged(object sender, EventArgs e) { IsMultiple101 = Flag(ChkMuti101); }
        public void chkMuti11_CheckedChanged(object sender, EventArgs e) { IsMultiple11 = Flag(ChkMuti11); }

        // 会员限次勾上时提示文字正常显示，否则变灰
        public void chkVipLimit0_CheckedChanged(object sender, EventArgs e) { LbVipLimtInfo0.Enabled = ChkVipLimit0.Checked; }
        public void chkVipLimit1_CheckedChanged(object sender, EventArgs e) { LbVipLimtInfo.Enabled = ChkVipLimit1.Checked; }
        public void chkVipLimit2_CheckedChanged(object sender, EventArgs e) { LbVipLimtInfo2.Enabled = ChkVipLimit2.Checked; }
        public void chkVipLimit3_CheckedChanged(object sender, EventArgs e) { LbVipLimtInfo3.Enabled = ChkVipLimit3.Checked; }
        public void chkVipLimit4_CheckedChanged(object sender, EventArgs e) { LbVipLimtInfo4.Enabled = ChkVipLimit4.Checked; }
        public void chkVipLimit5_CheckedChanged(object sender, EventArgs e) { LbVipLimtInfo5.Enabled = ChkVipLimit5.Checked; }
    }
}
