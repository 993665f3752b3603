/*
 * Runs a tabbed form for creating, copying, viewing and editing a promotion plan. A constructor
 * fixes the plan number and an operation code, and the Load handler picks a database-dependent
 * rate column, loads the branches the operator may use and sets product-dependent controls before
 * calling Init. Init either fills defaults or loads a stored plan through InitMaster, InitMode,
 * InitRange, InitRuleNo, SetMultiple and InitDetail in that order, and the later steps read the
 * rule code, range flag, master entity and branch list that InitMaster sets. The pipe-separated
 * branch list in txtBranchList is the shared state, pushed to the item data controls by
 * SetBranchList. The Next button either steps through the tabs or, when it shows the save caption,
 * calls SaveData behind a re-entry flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using Commons;
using PubInfoClass;
using DevExpress.XtraGrid.Views.Base;
using PubInfoClass.Budle;
using PlusinSalePad;
using C1.Win.C1FlexGrid.Util;
using System.Data;
using System.Drawing;

namespace PubConsole
{
    public partial class FrmSheetProm : FrmBase
    {        
        #region 全局变量
        /// <summary>
        /// Loads the master entity and the plan's branch table for a stored plan number.
        /// </summary>
        private PromSheetMasterBll _bll = new PromSheetMasterBll();        
        /// <summary>
        /// 自定义按键查询订单事件
        /// </summary>
        public QuryDataDelegate OnQueryData;
        /// <summary>
        /// Set by the keyboard hook handler: true only when the most recent key was Enter while
        /// bTipChoose was false.
        /// </summary>
        public bool bPressEnter;
        /// <summary>
        /// While true, Enter presses are not recorded in bPressEnter.
        /// </summary>
        public bool bTipChoose;
        /// <summary>
        /// 导入货品用数传过来的分店列表，分店较多时减少code调用
        /// </summary>
        public string StockQtyBranch = "";
        /// <summary>
        /// Empty for a new plan; in the other modes it is the key that InitMaster and GetPromBranch
        /// load by.
        /// </summary>
        private string _planNO = string.Empty;
        /// <summary>
        /// Operation code: N new, M from the one-argument constructor, C a stored plan loaded as a
        /// new one (switched to N once loaded), Q view only, and A, which InitMaster sets when
        /// approve_flag is 1 or 2. Saving is refused for A and Q.
        /// </summary>
        private string _operType = string.Empty;
        private string _type = string.Empty;
        /// <summary>
        /// Rule number read from the stored master; its first character decides which mode control
        /// InitRuleNo configures.
        /// </summary>
        private string _ruleNo = string.Empty;
        /// <summary>
        /// Starts equal to _currentRuleNo: DDA for a new plan, or the loaded rule number joined
        /// with the range flag.
        /// </summary>
        private string _lastRuleNo = string.Empty;
        /// <summary>
        /// Rule number concatenated with the range flag, so rule_no X with range_flag Y gives XY;
        /// rule-code checks such as the one in InitMaster search this combined value.
        /// </summary>
        private string _currentRuleNo = string.Empty;
        private string _rangeFlag = string.Empty;           //适用范围标识
        /// <summary>
        /// Replaced by the loaded entity in InitMaster, or set to null when the plan number is not
        /// found.
        /// </summary>
        private t_pub_plan_master _master = new t_pub_plan_master();
        private List<t_pub_plan_detail> _detailList = new List<t_pub_plan_detail>();
        private List<t_pub_plan_flow> _flowList = new List<t_pub_plan_flow>();
        private List<t_pub_plan_detail_b> _detailList_b = new List<t_pub_plan_detail_b>();
        private List<t_pub_plan_sendext> _sendExtList = new List<t_pub_plan_sendext>();
        private List<t_pub_plan_branch> _branchList = new List<t_pub_plan_branch>();
        private string _crossFlag = string.Empty;//商品经营模式10代表超市，20代表百货
        private string _isOpen = string.Empty;

        private SpContext _spCon;
        private UCPromZK _ucZK;
        private UCPromTJ _ucTJ;
        private UCPromMM _ucMM;
        /// <summary>
        /// Branches the operator may pick, loaded once in the Load handler. Rows can carry
        /// branch_no ALL or cls_flag 1, which GetAllBranchList skips and SetUCBranch does not.
        /// </summary>
        private DataTable _dtAllBranch;
        /// <summary>
        /// Branch rows stored for the loaded plan; InitMaster turns them into the pipe-separated
        /// list.
        /// </summary>
        private DataTable _planBranch;
        private bool _bFlag;
        /// <summary>
        /// Raised only while SaveData runs, so a second click on save is rejected.
        /// </summary>
        private bool _bSaving;
        private bool _bdataChanged;
        private FrmPromBranchListShow _frmBranchShow;
        private GCommonBll _comBll;
        private FrmPromPlanListShow _frmPlanShow;
        /// <summary>
        /// Created and hooked only when IsNetCall is not 1.
        /// </summary>
        private KeyboardHook kh;
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components;
        private TabControlNav tcnMain;
        private TabPage tpMaster;
        private TabPage tpMode;
        private TabPage tpDetail;
        private PanelEx pnlMaster;
        private TextBoxEx txtPlanMemo;
        private LabelEx labelEx3;
        private TextBoxEx txtPlanName;
        private LabelEx labelEx2;
        private TextBoxEx txtPlanNo;
        private LabelEx labelEx1;
        private UCDateTime ucdtStart;
        private UCDateTime ucdtEnd;
        private CheckBoxEx chkIsTime;
        private LabelEx labelEx4;
        private CheckBoxEx chkW7;
        private CheckBoxEx chkW6;
        private CheckBoxEx chkW5;
        private CheckBoxEx chkW4;
        private CheckBoxEx chkW3;
        private CheckBoxEx chkW2;
        private CheckBoxEx chkW1;
        private CheckBoxEx chkNotAccFlag;
        private UCSearchCode ucBranch;
        private TextBoxEx textBoxEx2;
        private ButtonEx buttonEx1;
        private TextBoxEx textBoxEx3;
        private ButtonEx buttonEx2;
        private TextBoxEx textBoxEx4;
        private ButtonEx buttonEx3;
        private TextBoxEx txtBranchList;
        private LabelEx labelEx5;
        private LabelEx labelEx6;
        private TextBoxEx txtOperMan;
        private LabelEx labelEx7;
        private TextBoxEx txtOperDate;
        private LabelEx labelEx10;
        private TextBoxEx txtStopDate;
        private LabelEx labelEx11;
        private TextBoxEx txtStopMan;
        private LabelEx labelEx8;
        private TextBoxEx txtWorkDate;
        private LabelEx labelEx9;
        private TextBoxEx txtConfirmMan;
        private UCSearchCodeName ucscVipType;
        private GroupBox gbMode;
        private RadioButtonEx rbTJ;
        private RadioButtonEx rbZK;
        private RadioButtonEx rbMM;
        private RadioButtonEx rbMMMix;
        private GroupBox gbType;
        private GroupBox gbRange;
        private RadioButtonEx rbClsPPJc;
        private RadioButtonEx rbPP;
        private RadioButtonEx rbCls;
        private RadioButtonEx rbAll;
        private RadioButtonEx rbItem;
        private LabelEx labelEx12;
        private DateTimePicker tEnd;
        private DateTimePicker tBegin;
        private UCPromData ucData;
        private UCPromData ucSendGift;
        private UCPromData ucSendItem;
        private UCPromData ucExtItem;
        private RadioButtonEx rbClsPPBl;
        private UCPromSleLimit ucLimit;
        private UCPromSleMix ucMix;
        private PanelEx pnlMode;
        private PanelEx pnlDetail;
        private LabelEx labelEx14;
        private LabelEx labelEx13;
        private ButtonEx btnPre;
        private ButtonEx btnCancel;
        private ButtonEx btnNext;
        private PanelFrameEx pnlBottom;
        private PanelFrameTitleEx pnlTitle;
        private ButtonEx btnTClose;
        private PanelFrameEx pnlPromData;
        private ButtonEx btnBranchList;
        private LabelEx lbdecRateTip;
        private ButtonEx btnAreaSel;
        private LabelEx labelEx15;
        private ButtonEx btnPlanList;
        private TextBoxEx txtPlanList;
        private LabelEx labelEx16;
        private LabelEx labelEx17;
        private ButtonEx btnPlan;
        private LabelEx lbLimitQtyTip;
        private LabelEx lbPayWayTip;
        private ButtonEx btnPaywaylist;
        private ButtonEx btnPayway;
        private TextBoxEx txtPaywaylist;
        private LabelEx lbPayWayList;
        private LabelEx lbTipItemImport;
        #endregion

        #region 属性
        public TextBoxEx TxtBranchList
        {
            get { return txtBranchList; }
        }

        public DateTime DtStart
        {
            get { return ucdtStart.DateValue; }
        }

        public DateTime DtEnd
        {
            get { return ucdtEnd.DateValue; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 读取促销方案
        /// </summary>
        /// <param name="planNo"></param>
        public FrmSheetProm(string planNo)
        {
            this._planNO = planNo;
            // M is the edit mode used when only a plan number is given.
            this._operType = "M";
            // The context is fetched before GCommonBll is built because the business object is
            // created on the context's database helper.
            _spCon = SpContext.GetMcContext();
            _comBll = new GCommonBll(_spCon.SParam.dbHelper);
            InitializeComponent();
        }

        /// <summary>
        /// 查看或修改促销方案
        /// </summary>
        /// <param name="planNo"></param>
        /// <param name="operType"></param>
        public FrmSheetProm(string planNo, string operType)
        {
            this._planNO = planNo;
            this._operType = operType;
            _spCon = SpContext.GetMcContext();
            _comBll = new GCommonBll(_spCon.SParam.dbHelper);
            InitializeComponent();
        }

        /// <summary>
        /// 新增促销方案
        /// </summary>
        public FrmSheetProm()
        {
            this._planNO = "";
            // A new plan has no number, so Init fills defaults instead of loading.
            this._operType = "N";
            _spCon = SpContext.GetMcContext();
            _comBll = new GCommonBll(_spCon.SParam.dbHelper);
            InitializeComponent();
        }

        #endregion

        #region 事件处理

        #region 按钮事件
        //保存
        private void btnNext_Click(object sender, EventArgs e)
        {
            // One button serves both purposes: its caption decides whether it saves or moves to
            // the next tab.
            if (btnNext.Text == "保存(&S)")
            {
                // A marks a plan already approved or stopped and Q marks view mode; both stop
                // before the save starts.
                if (this._operType == "A")
                {
                    MsgBox.Show("方案已审核或终止，不允许保存！");
                    return;
                }
                if (this._operType == "Q")
                {
                    MsgBox.Show("查询模式，不允许修改促销方案！");
                    return;
                }
                if (_bSaving)
                {
                    MsgBox.Show("正在保存促销方案，请勿重复点击！");
                    return;
                }
                // The flag wraps SaveData so that a second click arriving while it runs gets the
                // warning above instead of a second save.
                _bSaving = true;
                SaveData();
                _bSaving = false;
            }
            else
            {
                // Any other caption moves one tab forward.
                SelectTabpage(tcnMain.SelectedIndex, "N");
            }
        }

        //返回
        private void btnPre_Click(object sender, EventArgs e)
        {
            SelectTabpage(tcnMain.SelectedIndex, "P");
        }

        /// <summary>
        /// Tabpage的前进和后退
        /// </summary>
        /// <param name="curIndex"></param>
        /// <param name="pNFlag"></param>
        private void SelectTabpage(int curIndex, string pNFlag)
        {
            // P steps back unless already on the first tab and N steps forward only up to index 3;
            // any other flag leaves the selection unchanged.
            if (pNFlag == "P" && curIndex > 0)
            {
                curIndex--;
                tcnMain.SelectedIndex = curIndex;
            }

            if (pNFlag == "N" && curIndex < 3)
            {
                curIndex++;
                tcnMain.SelectedIndex = curIndex;
            }
        }

        #endregion

        #region 窗体事件

        private void FrmSheetProm_Load(object sender, EventArgs e)
        {
            this.Icon = null;
            btnTClose.BackColor = pnlTitle.BackColor;
            btnTClose.ButtonColor = pnlTitle.BackColor;
            btnTClose.NoBorderFrame = true;

            //特价列表特价列
            if (_spCon.SParam.dbHelper.ColumnExists("t_bd_item_info", "sup_ly_rate"))
            {
                // Chooses which item-info column supplies the rate shown in price lists:
                // sup_ly_rate if present, otherwise sup_rate, otherwise none. The choice is
                // written into the shared context parameters.
                _spCon.SParam.DecRateColName = "sup_ly_rate";
            }
            else if (_spCon.SParam.dbHelper.ColumnExists("t_bd_item_info", "sup_rate"))
            {
                _spCon.SParam.DecRateColName = "sup_rate";
            }
            else
            {
                _spCon.SParam.DecRateColName = "";
            }

            _isOpen = "1";
            //查询分店
            ListParams lParams = new ListParams();
            lParams.Add("loginBranch", ComparOperators.Equal, ParamDataType.String, _spCon.SParam.BranchNo);
            lParams.Add("operId", ComparOperators.Equal, ParamDataType.String, _spCon.SParam.OperId);

            // Only the head-office login asks for every branch with refBranch ALL; any other login
            // passes its own branch number.
            if (_spCon.SParam.BranchNo == _spCon.SParam.zbBranchNo)//总部打开方案显示所有分店
            {
                lParams.Add("refBranch", ComparOperators.Equal, ParamDataType.String, "ALL");
            }
            else//分店打开方案显示本省分店
            {
                lParams.Add("refBranch", ComparOperators.Equal, ParamDataType.String, _spCon.SParam.BranchNo);
            }

            // The query result is also limited by the operator's granted branches and is reused by
            // GetAllBranchList, SetUCBranch, CheckBranch and InitMaster.
            _dtAllBranch = _comBll.GetPromBranchList(lParams, _spCon.SParam.Oper_GrantBranch);

            ucBranch.SelectRetBack += new UCSearchCode.ControlClick(ucBranch_ButtonClick);
            ucdtStart.OnKeyDown += new Action<object, KeyEventArgs>(this.ucdtObj_KeyDown);
            ucdtEnd.OnKeyDown += new Action<object, KeyEventArgs>(this.ucdtObj_KeyDown);

            // The four data controls get a back reference to this form, whose public properties
            // expose the branch-list text box and the start and end dates.
            ucData.FrmProm = this;
            ucSendItem.FrmProm = this;
            ucSendGift.FrmProm = this;
            ucExtItem.FrmProm = this;
            tcnMain.SelectedIndex = 0;
            btnPre.Enabled = false;

            // The not-accounted check box is shown unless AccFlag is 0.
            if (this._spCon.SParam.AccFlag == "0")
            {
                this.chkNotAccFlag.Visible = false;
            }
            else
            {
                this.chkNotAccFlag.Visible = true;
            }

            // The area selection button appears for one specific ProductId value only.
            if (this._spCon.SParam.ProductId == "issyytprov3")
            {
                this.btnAreaSel.Visible = true;
            }
            else
            {
                this.btnAreaSel.Visible = false;
            }

            // One ProductId value shows both the mutex-plan and the payment-way controls; every
            // other value hides the mutex-plan controls.
            if (_spCon.SParam.ProductId == "issabmyv7")
            {
                this.labelEx16.Visible = true;
                this.txtPlanList.Visible = true;
                this.btnPlanList.Visible = true;
                this.labelEx17.Visible = true;
                this.btnPlan.Visible = true;
                this.lbPayWayList.Visible = true;
                this.txtPaywaylist.Visible = true;
                this.btnPayway.Visible = true;
                this.btnPaywaylist.Visible = true;
                this.lbPayWayTip.Visible = true;
            }
            else
            {
                this.labelEx16.Visible = false;
                this.txtPlanList.Visible = false;
                this.btnPlanList.Visible = false;
                this.labelEx17.Visible = false;
                this.btnPlan.Visible = false;
                // This comparison lowercases ProductId first, so it matches regardless of case;
                // when it matches, only the payment-way controls are shown.
                if (_spCon.SParam.ProductId.ToLower() == "estore10")
                {
                    this.txtPaywaylist.Visible = true;
                    this.btnPayway.Visible = true;
                    this.btnPaywaylist.Visible = true;
                    this.lbPayWayList.Visible = true;
                    this.lbPayWayTip.Visible = true;
                }
                else
                {
                    this.lbPayWayList.Visible = false;
                    this.txtPaywaylist.Visible = false;
                    this.btnPayway.Visible = false;
                    this.btnPaywaylist.Visible = false;
                    this.lbPayWayTip.Visible = false;
                }


            }

            // The hook is installed only when IsNetCall is not 1, and its handler is attached
            // after SetHook.
            if (this._spCon.SParam.IsNetCall != "1")
            {
                kh = new KeyboardHook();
                kh.SetHook();
                kh.OnKeyDownEvent += new KeyEventHandler(kh_OnKeyDownEvent);      
            }         

            // Init runs last because it reads _dtAllBranch and relies on the handlers and back
            // references wired above.
            Init();
        }
        private void kh_OnKeyDownEvent(object sender, KeyEventArgs e)
        {
            // Enter counts only while no tip choice is pending, and every other key clears the
            // flag, so it always reflects just the latest key.
            if (e.KeyData == Keys.Return && !this.bTipChoose)
            {
                this.bPressEnter = true;
            }
            else
            {
                this.bPressEnter = false;
            }
        }
        #endregion
        #endregion

        #region 内部函数
        /// <summary>
        /// 获取所有分店的编码的字符串
        /// </summary>
        /// <returns></returns>
        private string GetAllBranchList()
        {
            // Builds the pipe-separated list of open, real branches used as the default promotion
            // branch list.
            string sBranch = "";
            string ipBranch = "";
            string sClsFlag = "";
            // Example: rows ALL, 001, 002 with cls_flag 1, and 003 give "001|003|". An empty
            // table, or one where every row is skipped, gives just "|".
            for (int i = 0; i < _dtAllBranch.Rows.Count; i++)
            {
                sBranch = _dtAllBranch.Rows[i]["branch_no"].ToString().Trim();
                sClsFlag = _dtAllBranch.Rows[i]["cls_flag"].ToString();
                if (sBranch == "ALL" || sClsFlag=="1")//所有分店和已经关闭的分店不纳入分店
                {
                    continue;
                }
                if (ipBranch == "")
                {
                    ipBranch = sBranch;
                }
                else
                {
                    ipBranch = ipBranch + "|" + sBranch;
                }
            }
            // The trailing separator is added in every case, matching the format InitMaster builds
            // from a stored plan's branches.
            ipBranch = ipBranch + "|";
            return ipBranch;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            try
            {
                string sBranchName;
                // New plans get defaults: rule code DDA, a period from today to 30 days ahead, and
                // a branch picker set from the login.
                if (this._operType == "N")
                {
                    this.Text = "新增促销方案";
                    _lastRuleNo = "DDA";
                    _currentRuleNo = "DDA";
                    ucdtStart.DateValue = DateTime.Today;
                    ucdtEnd.DateValue = DateTime.Today.AddDays(30);
                    //修改为默认本省分店。20150721
                    if (this._spCon.SParam.zbBranchNo != this._spCon.SParam.BranchNo)
                    {

                        // A login that is not head office defaults to its own branch name and
                        // code.
                        sBranchName = _comBll.GetBranchName(this._spCon.SParam.BranchNo);
                        this.ucBranch.Value = sBranchName;
                        this.ucBranch.OrgiValue = this._spCon.SParam.BranchNo;
                    }
                    else
                    {
                        // At head office, an operator with granted branches gets them through
                        // SetUCBranch; otherwise the picker shows all branches with code ALL.
                        if (this._spCon.SParam.Oper_GrantBranch.Length > 0)
                        {
                            this.SetUCBranch();
                        }
                        else
                        {
                            this.ucBranch.Value = "所有分店";
                            this.ucBranch.OrgiValue = "ALL";
                        }
                    }
                    // Every open permitted branch goes into the list, and only then is
                    // InitStockQtybranchList called.
                    txtBranchList.Text = GetAllBranchList();
                    InitStockQtybranchList();

                    // VIP type starts as none, and SetLimitVip is given an empty type.
                    ucscVipType.Value = "无";
                    ucscVipType.ObjName = "无";
                    SetLimitVip("", true);

                    // The change handler is called directly because setting Checked in code is
                    // followed by explicitly running the same mode handling a click would.
                    rbZK.Checked = true;
                    rbMode_CheckedChanged(rbZK, null);

                    tcnMain.SelectedIndex = 0;
                    tcnMain.Focus();
                    tpMaster.Focus();
                    txtPlanName.Focus();
                }
                else
                {
                    // C shows the new-plan title because a stored plan is loaded here but then
                    // treated as a new one.
                    if (_operType == "C")
                    {
                        this.Text = "新增促销方案";
                    }
                    else if (_operType == "Q")
                    {
                        this.Text = "查看促销方案";
                    }
                    else
                    {
                        this.Text = "修改促销方案";
                    }
                    string sRange = string.Empty;

                    InitMaster();
                    // The range flag from InitMaster is saved before InitMode and written back
                    // after it, so InitRange works from the stored flag whatever InitMode leaves
                    // in the field.
                    sRange = _rangeFlag;
                    InitMode();
                    _rangeFlag = sRange;
                    InitRange();
                    // InitRuleNo runs after InitMaster has set _ruleNo.
                    InitRuleNo();
                    SetMultiple();
                    InitDetail();

                    //设置控件状态
                    SetLimitVip(this._master.vip_type, false);
                    // Approved and view modes disable the three panels and all six data controls.
                    if (_operType == "A" || _operType == "Q")
                    {
                        pnlMaster.Enabled = false;
                        pnlMode.Enabled = false;
                        pnlDetail.Enabled = false;

                        this.ucData.SetEnabled(false);
                        this.ucSendGift.SetEnabled(false);
                        this.ucSendItem.SetEnabled(false);
                        this.ucExtItem.SetEnabled(false);
                        this.ucLimit.SetEnabled(false);
                        this.ucMix.SetEnabled(false);
                        // Each list button is moved from the disabled panel onto the tab page
                        // itself, because a WinForms control inside a disabled container cannot be
                        // used. After the move it is offset by one and three pixels and brought to
                        // the front.
                        pnlMaster.Controls.Remove(this.btnBranchList);
                        this.tpMaster.Controls.Add(this.btnBranchList);
                        this.btnBranchList.Location = new Point(this.btnBranchList.Location.X + 1, this.btnBranchList.Location.Y + 3);
                        this.btnBranchList.Enabled = true;
                        this.btnBranchList.BringToFront();
                        // The pickers that change the mutex-plan and payment-way lists stay
                        // disabled; only the list viewers remain usable.
                        this.btnPlan.Enabled = false;
                        pnlMaster.Controls.Remove(this.btnPlanList);
                        this.tpMaster.Controls.Add(this.btnPlanList);
                        this.btnPlanList.Location = new Point(this.btnPlanList.Location.X + 1, this.btnPlanList.Location.Y + 3);
                        this.btnPlanList.Enabled = true;
                        this.btnPlanList.BringToFront();
                        this.btnPayway.Enabled = false;
                        pnlMaster.Controls.Remove(this.btnPaywaylist);
                        this.tpMaster.Controls.Add(this.btnPaywaylist);
                        this.btnPaywaylist.Location = new Point(this.btnPaywaylist.Location.X + 1, this.btnPaywaylist.Location.Y + 3);
                        this.btnPaywaylist.Enabled = true;
                        this.btnPaywaylist.BringToFront();
                    }
                    else if (_operType == "C")
                    {
                        // The plan number is cleared so the loaded content is saved as a new plan.
                        // The branch list is then rechecked against the login or granted branches
                        // before the mode becomes N.
                        txtPlanNo.Text = "";
                        if (this._spCon.SParam.zbBranchNo != this._spCon.SParam.BranchNo)
                        {
                            this.CheckBranch(true);
                        }
                        else if (this._spCon.SParam.Oper_GrantBranch.Length > 0)
                        {
                            this.CheckBranch(false);
                        }
                        _operType = "N";
                        this.ucLimit.SetEnabled(true);
                    }
                }
                // Runs in every mode, pushing the final branch list to the data controls.
                SetBranchList();
                this.pnlTitle.Text = this.Text;
            }
            catch (Exception ex)
            {
                // Any exception is shown as a message and leaves the form open with whatever was
                // already filled.
                MsgBox.Show("初始化促销方案失败：" + ex.Message);
            }
        }

        //设置分店列表
        private void CheckBranch(bool isBranch)
        {
            // Rechecks a loaded branch list against the open branches this operator may use, and
            // resets the list when any branch falls outside them.
            string sBranchList = SISString.Str2Str(txtBranchList.Text);
            bool bOk = true;
            string ipBranch = GetAllBranchList();
            /* 先判断分店列表里有没有不属于授权分店的非关闭分店，有则重新设置分店列表 */
            if (sBranchList.Length > 0)
            {
                // Each entry is searched as text inside the allowed list; the empty pieces from
                // the trailing separators match at position 0 and pass. Example: stored 001|005|
                // against allowed 001|003| fails on 005, so the list is reset.
                string[] arrBranch = (sBranchList + "|").Split('|');
                foreach (string sbranch in arrBranch)
                {
                    if (ipBranch.IndexOf(sbranch) < 0)
                    {
                        bOk = false;
                        break;
                    }

                }
            }
            else
            {
                // An empty stored list is also reset.
                bOk = false;
            }

            //检查有不属于授权分店范围的机构，取最小机构
            if (!bOk)
            {
                // On failure the list becomes every allowed open branch. The picker shows the
                // login branch for a branch login, or the granted branches through SetUCBranch.
                if (isBranch)
                {
                    string sBranchName = _comBll.GetBranchName(this._spCon.SParam.BranchNo);
                    this.ucBranch.Value = sBranchName;
                    this.ucBranch.OrgiValue = this._spCon.SParam.BranchNo;
                    this.txtBranchList.Text = ipBranch;
                    this.InitStockQtybranchList();
                }
                else
                {
                    this.SetUCBranch();
                    this.txtBranchList.Text = ipBranch;
                    this.InitStockQtybranchList();
                }
            }
        }

        /// <summary>
        /// 权限分店编辑框赋值
        /// </summary>
        private void SetUCBranch()
        {
            string strUCBranch = string.Empty;
            // More than one row shows 多门店 with every branch code comma-joined, for example
            // 001,003. One row shows that branch's name and code. No rows clears both.
            if (this._dtAllBranch.Rows.Count > 1)
            {
                strUCBranch = "多门店";
                string sbranchlist = string.Empty;
                foreach (DataRow dr in this._dtAllBranch.Rows)
                {
                    if (sbranchlist != "")
                    { sbranchlist += ","; }
                    sbranchlist += dr["branch_no"].ToString();
                }
                this.ucBranch.OrgiValue = sbranchlist;
            }
            else if (_dtAllBranch.Rows.Count == 1)
            {
                string sBranch = _dtAllBranch.Rows[0]["branch_no"].ToString();
                strUCBranch = _comBll.GetBranchName(sBranch);
                this.ucBranch.OrgiValue = sBranch;
            }
            else
            {
                strUCBranch = "";
                this.ucBranch.OrgiValue = "";
            }
            this.ucBranch.Value = strUCBranch;
        }

        /// <summary>
        /// 拆分控件赋值分店列表
        /// </summary>
        private void SetBranchList()
        {
            // ucData, ucSendItem and ucExtItem receive the current text of the branch list here.
            ucData.BranchList = txtBranchList.Text;
            ucSendItem.BranchList = txtBranchList.Text;
            ucExtItem.BranchList = txtBranchList.Text;
        }
        /// <summary>
        /// 初始化主表信息
        /// </summary>
        private void InitMaster()
        {
            // The rest runs only when a master row is found for the plan number.
            t_pub_plan_master tpp = _bll.GetEntity(_planNO) as t_pub_plan_master;
            if (tpp != null)
            {
                _ruleNo = tpp.rule_no.ToString().Trim();
                _rangeFlag = tpp.range_flag.ToString().Trim();
                // Current and last rule codes start equal, so a loaded plan begins with no pending
                // mode change.
                _currentRuleNo = _ruleNo + _rangeFlag;
                _lastRuleNo = _currentRuleNo;

                txtPlanNo.Text = tpp.plan_no;
                txtPlanName.Text = tpp.plan_name;
                txtPlanMemo.Text = tpp.plan_memo;
                ucdtStart.DateValue = tpp.begin_date;
                ucdtEnd.DateValue = tpp.end_date;
                // The week string holds one flag per weekday, position 0 for chkW1 through
                // position 6 for chkW7; for example 1111100 checks the first five boxes.
                chkW1.Checked = tpp.week.Substring(0, 1) == "1";
                chkW2.Checked = tpp.week.Substring(1, 1) == "1";
                chkW3.Checked = tpp.week.Substring(2, 1) == "1";
                chkW4.Checked = tpp.week.Substring(3, 1) == "1";
                chkW5.Checked = tpp.week.Substring(4, 1) == "1";
                chkW6.Checked = tpp.week.Substring(5, 1) == "1";
                chkW7.Checked = tpp.week.Substring(6, 1) == "1";

                ucscVipType.Value = tpp.vip_type;
                txtOperDate.Text = tpp.oper_date.ToString("yyyy-MM-dd HH:mm:ss");
                txtOperMan.Text = tpp.oper_man;
                txtPlanList.Text = tpp.mutex_plan;
                txtPaywaylist.Text = tpp.no_paywaylist;

                // The confirm and stop dates are written only when present, and otherwise their
                // text boxes are left untouched.
                if (tpp.confirm_date != null)
                {
                    txtWorkDate.Text = Convert.ToDateTime(tpp.confirm_date).ToString("yyyy-MM-dd HH:mm:ss");
                }
                txtConfirmMan.Text = tpp.confirm_man;
                if (tpp.stop_date != null)
                {
                    txtStopDate.Text = Convert.ToDateTime(tpp.stop_date).ToString("yyyy-MM-dd HH:mm:ss");
                }
                txtStopMan.Text = tpp.stop_man;
                chkIsTime.Checked = tpp.is_time == "1";
                // Only the time of day is stored, so each time is parsed after today's date to
                // build a full value for the time pickers.
                string sToday = System.DateTime.Now.ToString("yyyy-MM-dd");                
                DateTime tBeginTime;
                DateTime.TryParse(sToday + " " + tpp.time_begin, out tBeginTime);
                this.tBegin.Value = tBeginTime;
                DateTime tEndTime;
                DateTime.TryParse(sToday + " " + tpp.time_end, out tEndTime);
                this.tEnd.Value = tEndTime;                
                chkNotAccFlag.Checked = tpp.notacc_flag == "1";
                // Looks up the operating branch's name. An unknown code is shown as the code
                // itself, and ALL or an empty value shows 所有分店.
                DataRow[] drs = _dtAllBranch.Select("branch_no='" + tpp.oper_branch + "'");
                if (drs.Length > 0)
                {
                    ucBranch.Value = drs[0]["branch_name"].ToString().Trim();
                }
                else
                {
                    ucBranch.Value = tpp.oper_branch;
                }
                ucBranch.OrgiValue = tpp.oper_branch;
                if (ucBranch.Value == "ALL" || string.IsNullOrEmpty(ucBranch.Value))
                {
                    ucBranch.Value = "所有分店";
                }
                // approve_flag 1 or 2 switches to A, which makes the form read-only, except in C
                // mode where the copy stays editable.
                if (tpp.approve_flag == "1" || tpp.approve_flag == "2")
                {
                    if (_operType != "C")
                    {
                        _operType = "A";//审核或终止标记
                    }
                }                

                this._master = tpp;
                //获取促销分店
                _planBranch = this._bll.GetPromBranch(this._planNO);
                // The plan's own branches replace the list in the same pipe-terminated form, for
                // example 001|003|. With no rows the list is left as it was.
                if (_planBranch != null && _planBranch.Rows.Count > 0)
                {
                    string planBranchList = "";
                    string branchNo = "";
                    for (int i = 0; i < _planBranch.Rows.Count; i++)
                    {
                        branchNo = _planBranch.Rows[i]["branch_no"].ToString().Trim();
                        if (planBranchList == "")
                        {
                            planBranchList = branchNo;
                        }
                        else
                        {
                            planBranchList = planBranchList + "|" + branchNo;
                        }
                    }
                    planBranchList = planBranchList + "|";
                    this.txtBranchList.Text = planBranchList;
                }
                // A comma in vip_type means several grades. Otherwise the name is looked up among
                // all types, matched with a Like filter on %, and left unchanged if the type is
                // not found.
                if (tpp.vip_type.IndexOf(",") >= 0)
                {
                    ucscVipType.TexBoxObjName.Text = "多等级";
                }
                else
                {
                    ListParams lParams = new ListParams();
                    lParams.Add("type_id", ComparOperators.Like, ParamDataType.String, "%");
                    DataTable dtType = _comBll.GetPromVipType2(lParams);
                    if (dtType != null && dtType.Rows.Count > 0)
                    {
                        drs = dtType.Select("type_id ='" + tpp.vip_type + "'");
                        if (drs.Length > 0)
                        {
                            ucscVipType.TexBoxObjName.Text = drs[0]["type_name"].ToString().Trim();
                        }
                    }
                }
                this._crossFlag = this._master.cross_flag;

                this.SetIsTime();
                // The give quantity is shown only when the combined rule code is found by
                // substring search in this slash-separated set.
                if ("FIA/FII/FIC/FIB/FGA/FGI/FGC/FGB/MIM/MGM/FQI/FQC/FQB".IndexOf(_currentRuleNo) >= 0)
                {
                    this.ucSendItem.TxtGivQty.Text = this._master.et_give_qty.ToString("0");
                }

                // Runs after the plan's branch list is in place.
                InitStockQtybranchList();
            }
            else
            {
                // _master becomes null instead of keeping the empty default entity.
                MsgBox.Show("无此促销方案[" + _planNO + "]信息！");
                _master = null;
            }
        }

        /// <summary>
        /// 重新设置RadioButton
        /// </summary>
        private void InitRuleNo()
        {
            //设置ruleType
            if (_ruleNo.Substring(0, 1) == "D")
            {
                // The first character of _ruleNo selects the control that receives the rule: D
                // goes to _ucZK, P to _ucTJ, and anything else to _ucMM.
                _ucZK.SetRuleType(_ruleNo);
            }
            else if (_ruleNo.Substring(0, 1) == "P")
            {
                _ucTJ.SetRuleType(_ruleNo);
            }
            else
            {
                _ucMM.SetRuleType(_ruleNo);
            }
        }
        #endregion
    }

}
