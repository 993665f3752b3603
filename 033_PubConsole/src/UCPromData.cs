/*
 * A WinForms user control that edits one block of promotion detail rows in a grid, with a toolbar
 * whose visible buttons and positions depend on the data kind (TypeFlag) and the rule code
 * (RuleNo). The constructor takes the shared SpContext and its database helper. Load wires the
 * edit delegates and, outside the designer, configures the embedded item-relation panel. Init must
 * run after TypeFlag and RuleNo are set: it resets button positions, chooses the toolbar layout
 * for the type, then calls InitDetailComponent, which builds the grid columns, binds _dtSource if
 * present and re-subscribes the grid event handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using PubAfx;

namespace PubConsole
{
    public partial class UCPromData : UserControl
    {
        private PromSheetMasterBll _bll = new PromSheetMasterBll();

        /// <summary>
        /// Filled in the constructor from SpContext.GetMcContext(); _helper stays null when the
        /// context has no SParam.
        /// </summary>
        private SpContext _spCon = null;
        private DBHelper _helper = null;
        /// <summary>
        /// Prefix joined with RuleNo to form the layout key passed to SetDataGridViewColumns, so
        /// RuleNo "FIA" gives "PromEdit_FIA" and each rule keeps its own column layout.
        /// </summary>
        private string _frmName = "PromEdit_";

        /// <summary>
        /// Both values are read by Init, so they must be assigned before Init is called or the
        /// toolbar reflects the previous rule and type.
        /// </summary>
        private string _ruleNo = string.Empty;                  // 规则名称
        private PromDataType _typeFlag = PromDataType.MainItem; // 数据类型

        /// <summary>
        /// Public so a host can supply its own handlers; Load fills each one with this control's
        /// grid handler only when it is still null.
        /// </summary>
        public DlgCellEndEdit InsCellEndEdit = null;
        public DlgCellBeginEdit InsCellBeginEdit = null;
        private object _backUpData = null;
        private bool _isFormula = false;

        public FrmSheetProm FrmProm = null;

        //是否可以控制权限的组件是否可用
        private bool _isChange = false;

        public string IsFlag = "0";

        /// <summary>
        /// A value of -1 means no current cell or found row; Init resets _curFindRowIndex to -1 on
        /// every call, and CurFindRowIndex exposes it.
        /// </summary>
        private int _curRIndex = -1;
        private int _curCIndex = -1;
        private int _curFindRowIndex = -1;

        private System.ComponentModel.IContainer components;
        private RadioButtonEx rbExtItem;
        private RadioButtonEx rbOnlItem;
        private ButtonEx btnChoose;
        private ButtonEx btnAdd;
        private ButtonEx btnImport;
        private ButtonEx btnDel;
        private DataGridViewEx dgvData;
        private ButtonEx btnExport;
        private ButtonEx btnFormaula;
        private PanelFrameEx pnlGvData;
        private LabelEx lbGivQty;
        private TextBoxEx txtGivQty;
        private ButtonEx btnSet;
        private ButtonEx btnRela;
        private UCItemRela ucItemRela;
        private TextBoxEx txtFind;

        public bool IsChange
        {
            get { return _isChange; }
            set { _isChange = value; }
        }

        /// <summary>
        /// Turns editing on or off as a unit: every toolbar input listed here gets bEnabled, and
        /// the grid's ReadOnly gets its inverse; btnRela and txtFind are left as they are, and no
        /// control's visibility changes.
        /// </summary>
        public void SetEnabled(bool bEnabled)
        {
            rbExtItem.Enabled = bEnabled;
            rbOnlItem.Enabled = bEnabled;
            btnChoose.Enabled = bEnabled;
            btnAdd.Enabled = bEnabled;
            btnDel.Enabled = bEnabled;
            btnImport.Enabled = bEnabled;
            btnExport.Enabled = bEnabled;
            btnFormaula.Enabled = bEnabled;
            btnSet.Enabled = bEnabled;
            txtGivQty.Enabled = bEnabled;
            if (bEnabled)
            {
                dgvData.ReadOnly = false;
            }
            else
            {
                dgvData.ReadOnly = true;
            }
        }

        /// <summary>明细数据的DataTable</summary>
        private DataTable _dtSource = null;

        public string RuleNo
        {
            get { return _ruleNo; }
            set { _ruleNo = value; }
        }

        public PromDataType TypeFlag
        {
            get { return _typeFlag; }
            set { _typeFlag = value; }
        }

        /// <summary>
        /// Exposes a designer control to the host. The setter only swaps the field reference, so
        /// later code here acts on the new object, but the control placed on the form by
        /// InitializeComponent stays where it is.
        /// </summary>
        public RadioButtonEx RbExtItem
        {
            get { return rbExtItem; }
            set { rbExtItem = value; }
        }
        public RadioButtonEx RbOnlItem
        {
            get { return rbOnlItem; }
            set { rbOnlItem = value; }
        }
        public ButtonEx BtnChoose
        {
            get { return btnChoose; }
            set { btnChoose = value; }
        }
        public ButtonEx BtnAdd
        {
            get { return btnAdd; }
            set { btnAdd = value; }
        }
        public ButtonEx BtnDel
        {
            get { return btnDel; }
            set { btnDel = value; }
        }
        public ButtonEx BtnImport
        {
            get { return btnImport; }
            set { btnImport = value; }
        }
        public ButtonEx BtnExport
        {
            get { return btnExport; }
            set { btnExport = value; }
        }
        public ButtonEx BtnFormaula
        {
            get { return btnFormaula; }
            set { btnFormaula = value; }
        }
        public ButtonEx BtnSet
        {
            get { return btnSet; }
            set { btnSet = value; }
        }
        /// <summary>
        /// Same pattern for the grid. Init and InitDetailComponent work on whatever object this
        /// field holds when they run.
        /// </summary>
        public DataGridViewEx DgvData
        {
            get { return dgvData; }
            set { dgvData = value; }
        }

        public UCItemRela ItemRela
        {
            get { return ucItemRela; }
            set { ucItemRela = value; }
        }

        public string BranchList
        {
            get;
            set;
        }
        public bool NeedRowId
        {
            get;
            set;
        }

        public bool IsMainData
        {
            get;
            set;
        }

        public int RowId
        {
            get;
            set;
        }
        public int CurFindRowIndex
        {
            get { return _curFindRowIndex; }
            set { _curFindRowIndex = value; }
        }

        /// <summary>
        /// Default X positions for the MainItem toolbar, in steps of 65 or 66 pixels. Init resets
        /// them before use, so values assigned from outside do not survive a call to Init.
        /// </summary>
        private int _sBtnImportX = 285;
        private int _sBtnExportX = 351;
        private int _sBtnChooseX = 417;
        private int _sBtnAddX = 483;
        private int _sBtnDelX = 548;
        private int _sbtnFormaulaX = 613;

        /// <summary>
        /// Give-quantity label and box. Init hides them, and only the SendItem branch can show them
        /// again.
        /// </summary>
        public LabelEx LbGivQty
        {
            get { return lbGivQty; }
            set { lbGivQty = value; }
        }
        public TextBoxEx TxtGivQty
        {
            get { return txtGivQty; }
            set { txtGivQty = value; }
        }

        /// <summary>
        /// The context is fetched before InitializeComponent. EnterToNextCell can only be copied
        /// afterwards, because dgvData exists only once InitializeComponent has run.
        /// </summary>
        public UCPromData()
        {
            // 获取容器
            _spCon = SpContext.GetMcContext();

            if (_spCon.SParam != null)
            {
                _helper = _spCon.SParam.dbHelper;
            }

            InitializeComponent();

            // 添加回车转换光标
            this.dgvData.EnterToNextCell = SpContext.EnterToNextCell;
        }

        /// <summary>
        /// Stretches the grid panel to fill the rest of the control, leaving 5 pixels on the right
        /// and 2 at the bottom; a width of 800 with the panel at X 10 gives a panel width of 785.
        /// The relation panel is pinned 2 pixels above the bottom edge, with the grid panel's left
        /// edge and width, so it covers the lower part of the grid.
        /// </summary>
        private void UCPromData_SizeChanged(object sender, EventArgs e)
        {
            this.pnlGvData.Width = this.Width - this.pnlGvData.Location.X - 5;
            this.pnlGvData.Height = this.Height - this.pnlGvData.Location.Y - 2;

            this.ucItemRela.Location = new Point(this.pnlGvData.Location.X, this.Height - this.ucItemRela.Height - 2);
            this.ucItemRela.Width = this.pnlGvData.Width;
        }

        private void UCPromData_Load(object sender, EventArgs e)
        {
            // Only defaults are filled here, so delegates a host has already assigned are kept.
            if (this.InsCellEndEdit == null)
            {
                this.InsCellEndEdit = new DlgCellEndEdit(this.dgvData_CellEndEdit);
            }
            if (this.InsCellBeginEdit == null)
            {
                this.InsCellBeginEdit = new DlgCellBeginEdit(this.dgvData_CellBeginEdit);
            }

            // Outside the designer, Load does not call Init; the toolbar layout and grid columns
            // come only from an explicit Init call.
            if (this.DesignMode == true)
            {
                Init();
            }

            // Unlike the constructor, this block reads _spCon.SParam without a null check.
            if (this.DesignMode != true)
            {
                ucItemRela.PriceRight = _spCon.SParam.PriceRight;
                // Removing before adding keeps a single subscription if Load runs more than once.
                ucItemRela.OnCloseItemRela -= new UCItemRela.CloseRelaDelegate(CloseItemRela);
                ucItemRela.OnCloseItemRela += new UCItemRela.CloseRelaDelegate(CloseItemRela);

                ucItemRela.PriceFormat = _spCon.SParam.PriceFormat;
                ucItemRela.NumberFormat = _spCon.SParam.NumberFormat;
                ucItemRela.AmountFormat = _spCon.SParam.AmountFormat;

                // The price, number and amount formats are assigned before InIt so that the
                // relation panel is set up with them.
                ucItemRela.InIt();
            }
        }

        /// <summary>
        /// Routes the relation panel's close event through btnRela_Click with null arguments,
        /// taking the same path as a click on the button.
        /// </summary>
        private void CloseItemRela()
        {
            this.btnRela_Click(null, null);
        }

        /// <summary>
        /// Lays out the toolbar for the current TypeFlag and RuleNo, then sets up the grid when not
        /// in the designer. It can be called again after those values change.
        /// </summary>
        public void Init()
        {
            // Several branches position buttons relative to where other buttons already are, so
            // restoring the defaults first keeps repeated calls from compounding earlier moves.
            _sBtnImportX = 285;
            _sBtnExportX = 351;
            _sBtnChooseX = 417;
            _sBtnAddX = 483;
            _sBtnDelX = 548;
            _sbtnFormaulaX = 613;
            _curFindRowIndex = -1;

            this.txtGivQty.Visible = false;
            this.lbGivQty.Visible = false;
            switch (_typeFlag)
            {
                // JoinItem shows the two radio buttons and lays out Import, Choose, Add and Del
                // left to right with 3-pixel gaps, starting 30 pixels past rbOnlItem; with
                // rbOnlItem at X 100 and width 60, Import lands at 190.
                case PromDataType.JoinItem:
                    rbExtItem.Visible = true;
                    rbOnlItem.Visible = true;
                    btnImport.Visible = true;
                    btnChoose.Visible = true;
                    btnAdd.Visible = true;
                    btnDel.Visible = true;
                    btnExport.Visible = false;
                    btnFormaula.Visible = false;
                    btnSet.Visible = false; 
                    this.btnRela.Visible = false;
                    // txtFind is hidden here as in the other branches, then moved 15 pixels past
                    // Del and shown again below.
                    this.txtFind.Visible = false;

                    btnImport.Location = new Point(rbOnlItem.Location.X + rbOnlItem.Width + 30, btnImport.Location.Y);
                    btnChoose.Location = new Point(btnImport.Location.X + btnImport.Width + 3, btnImport.Location.Y);
                    btnAdd.Location = new Point(btnChoose.Location.X + btnChoose.Width + 3, btnImport.Location.Y);
                    btnDel.Location = new Point(btnAdd.Location.X + btnAdd.Width + 3, btnImport.Location.Y);

                    this.txtFind.Location = new Point(this.btnDel.Location.X + this.btnDel.Width + 15, this.btnDel.Location.Y + 2);
                    this.txtFind.Visible = true;
                    break;

                case PromDataType.SendItem:
                    rbExtItem.Visible = false;
                    rbOnlItem.Visible = false;
                    btnImport.Visible = false;
                    btnChoose.Visible = true;
                    btnAdd.Visible = true;
                    btnDel.Visible = true;
                    btnExport.Visible = false;
                    btnFormaula.Visible = true;
                    btnSet.Visible = false;
                    this.btnRela.Visible = false;
                    this.txtFind.Visible = false;

                    // Choose starts 4 pixels right of the give-quantity box, and the row keeps
                    // Import's Y even though Import is hidden.
                    btnChoose.Location = new Point(this.txtGivQty.Location.X + this.txtGivQty.Width + 4, btnImport.Location.Y);
                    btnAdd.Location = new Point(btnChoose.Location.X + btnChoose.Width + 3, btnImport.Location.Y);
                    btnDel.Location = new Point(btnAdd.Location.X + btnAdd.Width + 3, btnImport.Location.Y);
                    btnFormaula.Location = new Point(btnDel.Location.X + btnDel.Width + 3, btnImport.Location.Y);

                    // This is a substring test on the slash-separated list: "DMC" matches, and so
                    // does any fragment of the list such as "MC".
                    if ("DMC/DMB/DMI".IndexOf(this._ruleNo) >= 0)
                    {
                        btnChoose.Visible = false;
                    }

                    // The same substring test decides whether the give-quantity label and box
                    // appear.
                    if ("FIA/FII/FIC/FIB/FGA/FGI/FGC/FGB/MIM/MGM/FQI/FQC/FQB".IndexOf(this._ruleNo) >= 0)
                    {
                        txtGivQty.Visible = true;
                        lbGivQty.Visible = true;
                    }

                    break;

                case PromDataType.MainItem:
                    rbExtItem.Visible = false;
                    rbOnlItem.Visible = false;
                    btnImport.Visible = true;
                    btnChoose.Visible = true;
                    btnAdd.Visible = true;
                    btnDel.Visible = true;
                    btnExport.Visible = true;
                    btnFormaula.Visible = true;

                    // MainItem places its first six buttons at the fixed X values from the fields,
                    // then chains Set, Rela and the search box 3 pixels apart after Formula.
                    btnImport.Location = new Point(_sBtnImportX, btnImport.Location.Y);
                    btnExport.Location = new Point(_sBtnExportX, btnImport.Location.Y);
                    btnChoose.Location = new Point(_sBtnChooseX, btnImport.Location.Y);
                    btnAdd.Location = new Point(_sBtnAddX, btnImport.Location.Y);
                    btnDel.Location = new Point(_sBtnDelX, btnImport.Location.Y);
                    btnFormaula.Location = new Point(_sbtnFormaulaX, btnImport.Location.Y);
                    this.btnSet.Location = new Point(_sbtnFormaulaX+this.btnFormaula.Width + 3, btnImport.Location.Y);
                    this.btnRela.Location = new Point(this.btnSet.Location.X+this.btnSet.Width+3, this.btnSet.Location.Y);
                    this.txtFind.Location = new Point(this.btnRela.Location.X+this.btnRela.Width+3, this.btnRela.Location.Y+2);
                    this.txtFind.Visible = true;

                    // Set appears only when RuleNo ends in "I". Rela also needs ProductId
                    // "hbposv10" and a RuleNo starting with "D" or "P", so "DMI" shows both under
                    // that product. The Length check guards the Substring calls below.
                    if (this.RuleNo.Length > 0 && SISString.Right(this.RuleNo, 1) == "I")
                    {
                        btnSet.Visible = true;
                        // 菜品关系
                        if ((this._spCon.SParam.ProductId== "hbposv10"))
                        {
                            if (RuleNo.Substring(0,1) == "D" || RuleNo.Substring(0, 1) == "P")
                            {
                                this.btnRela.Visible = true;
                            }
                            else
                            {
                                this.btnRela.Visible = false;
                            }
                        }
                        else
                        {
                            this.btnRela.Visible = false;
                        }
                    }
                    else
                    {
                        btnSet.Visible = false;
                       
                    }
                    break;

                // Import is hidden, so Choose takes over Import's slot and the other buttons
                // follow it 3 pixels apart.
                case PromDataType.RangeAll:
                    rbExtItem.Visible = false;
                    rbOnlItem.Visible = false;
                    btnImport.Visible = false;
                    btnChoose.Visible = true;
                    btnAdd.Visible = true;
                    btnDel.Visible = true;
                    btnExport.Visible = false;
                    btnFormaula.Visible = true;
                    btnSet.Visible = false;
                    this.btnRela.Visible = false;
                    this.txtFind.Visible = false;

                    btnChoose.Location = btnImport.Location;
                    btnAdd.Location = new Point(btnChoose.Location.X + btnChoose.Width + 3, btnImport.Location.Y);
                    btnDel.Location = new Point(btnAdd.Location.X + btnAdd.Width + 3, btnImport.Location.Y);
                    btnFormaula.Location = new Point(btnDel.Location.X + btnDel.Width + 3, btnImport.Location.Y);

                    break;
                // These three types share one layout.
                case PromDataType.ItemCls:
                case PromDataType.ItemPP:
                case PromDataType.ClsPP:
                    rbExtItem.Visible = false;
                    rbOnlItem.Visible = false;
                    btnImport.Visible = false;
                    btnChoose.Visible = true;
                    btnAdd.Visible = true;
                    btnDel.Visible = true;
                    btnExport.Visible = false;
                    btnFormaula.Visible = true;
                    btnSet.Visible = false;
                    this.btnRela.Visible = false;
                    this.txtFind.Visible = false;

                    // Rules starting with "M" right-align the buttons to the grid panel, placing
                    // Formula first and then Del, Add and Choose leftward with 3-pixel gaps; with
                    // the panel at X 10, width 700 and Formula width 60, Formula lands at 645. The
                    // Length check keeps Substring from throwing.
                    if (this._ruleNo.Length > 0 && this._ruleNo.Substring(0,1)=="M")
                    {
                        btnFormaula.Location = new Point(this.pnlGvData.Location.X + this.pnlGvData.Width - this.btnFormaula.Width - 5, btnImport.Location.Y);
                        btnDel.Location = new Point(this.btnFormaula.Location.X - this.btnDel.Width - 3, btnImport.Location.Y);
                        btnAdd.Location = new Point(this.btnDel.Location.X - this.btnAdd.Width - 3, btnImport.Location.Y);
                        btnChoose.Location = new Point(this.btnAdd.Location.X - this.btnChoose.Width - 3, btnImport.Location.Y);
                    }
                    else
                    {
                        btnChoose.Location = btnImport.Location;
                        btnAdd.Location = new Point(btnChoose.Location.X + btnChoose.Width + 3, btnImport.Location.Y);
                        btnDel.Location = new Point(btnAdd.Location.X + btnAdd.Width + 3, btnImport.Location.Y);
                        btnFormaula.Location = new Point(btnDel.Location.X + btnDel.Width + 3, btnImport.Location.Y);
                    }
                    break;

                // SendGift hides Formula and, for the listed rules, Choose. The buttons are still
                // anchored 3 pixels past the give-quantity box even though Init has hidden it.
                case PromDataType.SendGift:
                    rbExtItem.Visible = false;
                    rbOnlItem.Visible = false;
                    btnImport.Visible = false;
                    btnChoose.Visible = true;
                    if ("FVA/FVI/FVC/FVB/MVM".IndexOf(this._ruleNo) >= 0)
                    {
                        this.btnChoose.Visible = false;
                    }
                    btnAdd.Visible = true;
                    btnDel.Visible = true;
                    btnExport.Visible = false;
                    btnFormaula.Visible = false;
                    btnSet.Visible = false;
                    this.btnRela.Visible = false;
                    this.txtFind.Visible = false;

                    btnChoose.Location = new Point(this.txtGivQty.Location.X + this.txtGivQty.Width + 3, btnImport.Location.Y);
                    btnAdd.Location = new Point(btnChoose.Location.X + btnChoose.Width + 3, btnImport.Location.Y);
                    btnDel.Location = new Point(btnAdd.Location.X + btnAdd.Width + 3, btnImport.Location.Y);

                    break;
            }

            // Grid setup is skipped in the designer, where only the toolbar layout is applied.
            if (!this.DesignMode) { InitDetailComponent(); }
        }

        /// <summary>
        /// Builds the grid from the rule-specific column list and layout key, rebinds existing data
        /// and attaches the grid handlers. It is safe to call repeatedly.
        /// </summary>
        public void InitDetailComponent()
        {
            // Columns are assigned and laid out before any binding, so the data binds against the
            // current rule's columns.
            this.dgvData.ListColumn = SetDetailSheetColumns();
            SetDataGridViewColumns(this.dgvData, this._frmName + this.RuleNo, 0);
            // Binding happens only when _dtSource has already been set; otherwise the grid keeps
            // just its columns.
            if (_dtSource != null) { this.dgvData.DtSource = _dtSource; this.dgvData.DataBind(); }

            this.dgvData.FooterVisible = false;

            // Each handler is removed before it is added, so repeated Init calls leave exactly one
            // subscription per event; removing a handler that was never attached has no effect.
            this.dgvData.RowEnter -= new DataGridViewCellEventHandler(dgvData_RowEnter);
            this.dgvData.RowEnter += new DataGridViewCellEventHandler(dgvData_RowEnter);

            // These are the same handlers that Load assigns to InsCellBeginEdit and InsCellEndEdit
            // when the host provides none.
            this.dgvData.CellBeginEdit -= new DataGridViewCellCancelEventHandler(dgvData_CellBeginEdit);
            this.dgvData.CellBeginEdit += new DataGridViewCellCancelEventHandler(dgvData_CellBeginEdit);

            this.dgvData.CellEndEdit -= new DataGridViewCellEventHandler(dgvData_CellEndEdit);
            this.dgvData.CellEndEdit += new DataGridViewCellEventHandler(dgvData_CellEndEdit);

            this.dgvData.CellDoubleClick -= new DataGridViewCellEventHandler(dgvData_CellDoubleClick);
            this.dgvData.CellDoubleClick += new DataGridViewCellEventHandler(dgvData_CellDoubleClick);

            this.dgvData.CellContentClick -= new DataGridViewCellEventHandler(dgvData_CellContentClick);
            this.dgvData.CellContentClick += new DataGridViewCellEventHandler(dgvData_CellContentClick);

            this.dgvData.CellValueChanged -= new DataGridViewCellEventHandler(dgvData_CellValueChanged);
            this.dgvData.CellValueChanged += new DataGridViewCellEventHandler(dgvData_CellValueChanged);
        }
    }
}
