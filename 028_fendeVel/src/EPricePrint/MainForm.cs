/*
 * Collects items into a grid for label printing, either price labels or card-key labels depending
 * on PrintType. The grid is bound to the PrintItems singleton lists. Rows come from a file in
 * simple mode, from sheet-selection dialogs that report back through
 * selItemInfo_SelectItemBackEvent, or from new blank rows. Construction first copies configuration
 * into RetailGlobal through convertCmdParameter; initForm then creates the presenter, wires menu
 * handlers, builds the grid columns and makes one printList menu serve every print, preview and
 * design command. With the hidewindow parameter, loading asks the presenter for print styles and
 * clicks the entry that matches DefaultTemplate, so printing runs with no user input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using fendeVel.Printe;
using System.IO;
using fendeVel.EPrincPrintBiz;
using fendeVel.Infrastructure;
using MivinorCommon;
using fendeVel.Infrastructure.UI;
using fendeVel.extendbiz.front;

using fendeVel.EPricePrint.PrintInterface;
using fendeVel.EPricePrint.PrinterInterface;
using Timer = System.Windows.Forms.Timer;

namespace fendeVel.EPricePrint
{
    public partial class MainForm : Form, IMainForm
    {
        /// <summary>
        /// Win32 SendMessage declared with a COPYDATASTRUCT overload. The struct is passed by
        /// reference, so the receiving window reads the caller's data while the call blocks.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref COPYDATASTRUCT pcd);

        /// <summary>
        /// Win32 FindWindow. It returns IntPtr.Zero when no top-level window matches; a null class
        /// or title argument means that field is not checked.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Returns IntPtr.Zero when the process has no console attached.
        /// </summary>
        [DllImport("Kernel32.dll", EntryPoint = "GetConsoleWindow")]
        public static extern IntPtr GetConsoleWindow(); //获取窗口标识
        /// <summary>
        /// Set to true only by the typed constructor for one configured version string. It makes
        /// bExists compare the barcode column and is passed on to the sheet-selection dialog.
        /// </summary>
        private bool IsShowColor { get; set; }
        /// <summary>
        /// Standard Win32 message number for WM_COPYDATA, used with the SendMessage overload above.
        /// </summary>
        public const int WM_COPYDATA = 0x4A;
        private bool _isExiststBarcode = false;//是否录入了货号或者条码   false表示没录入
        /// <summary>
        /// setNullItemInfo sets this to false while it writes cells and back to true afterwards, so
        /// those writes are marked as not made by the user.
        /// </summary>
        private bool _bManualChanged = true;
        /// <summary>
        /// Filled only in the typed constructor, after initForm has run. With the parameterless
        /// constructor it stays empty, so the update menu item is never shown.
        /// </summary>
        private string _currVersion = string.Empty;
        /// <summary>
        /// Read at field initialisation, which happens before any constructor body runs.
        /// </summary>
        private string versionname = Gfunc.GetConfigValue("version", "");

        /// <summary>
        /// In hidden mode this holds the print menu's Tag, which records which command opened the
        /// shared template menu.
        /// </summary>
        private string _sourceControl = "";   //记录当前打印按钮来源控件名称

        private string toolName = "fendeVel.EPricePrint";
        protected PrintType mPrintType = PrintType.价签;
        /// <summary>
        /// One menu instance serves as the context menu of three ribbon buttons and as the dropdown
        /// of the design, preview and print items. Loading searches its entries for DefaultTemplate
        /// after the presenter's GetPrintStyleList call.
        /// </summary>
        private ContextMenuStrip printList = new ContextMenuStrip();
        private PrintSetHelper printset = new PrintSetHelper();
        private GetItemInfoBll itemInfoBll = new GetItemInfoBll();
        object EditBackValue;
        private MainFormPresenter frmMainPresenter;

        /// <summary>
        /// Volatile, so a write made on another thread is seen at once by the UI thread. Being
        /// static, it is shared by every MainForm instance.
        /// </summary>
        public static volatile bool IsStop = false;
        /// <summary>
        /// 打印数据集
        /// </summary>
        private DataTable mprintSource;
        /// <summary>
        /// 重复打印
        /// </summary>
        private fendeVel.Printe.Repeater mprintRepeater;

        /// <summary>
        /// 价签打印
        /// </summary>
        private fendeVel.Printe.RepeaterPrint printer;

        public DataGridViewTextBoxEditingControl CellEdit;
        private Dictionary<string, string> printNameDic;

        #region 控件

        private IContainer components;
        private ContextMenuStrip GetSheet;
        private ToolStripMenuItem pasteImageToolStripMenuItem;
        private ToolStripMenuItem pasteTextToolStripMenuItem;
        private ToolStripMenuItem pasteOLEToolStripMenuItem;
        private ToolStripMenuItem 导出为文件ToolStripMenuItem;
        private RibbonStyle.RibbonMenuButton ribbonMenuButton2;
        private RibbonStyle.RibbonMenuButton ribbonMenuButton3;
        private RibbonStyle.RibbonMenuButton ribbonMenuButton5;
        private RibbonStyle.RibbonMenuButton ribbonMenuButton6;
        private ToolStripMenuItem 采购ToolStripMenuItem;
        private ToolStripMenuItem 直调入库单ToolStripMenuItem;
        private ToolStripMenuItem 直调出库单ToolStripMenuItem;
        private ToolStripMenuItem 存货盘点单ToolStripMenuItem;
        private RibbonStyle.RibbonMenuButton ribbonMenuButton8;
        private RibbonStyle.RibbonMenuButton ribbonMenuButton4;
        private RibbonStyle.RibbonMenuButton ribbonMenuButton7;
        private MenuStrip MainMenu;
        private ToolStripMenuItem tlsItemSelect;
        private ToolStripMenuItem tlsItemDelete;
        private ToolStripMenuItem tlsItemDeleteAll;
        private ToolStripMenuItem tlsDesign;
        private ToolStripMenuItem tlsPreview;
        private ToolStripMenuItem tlsPrint;
        private ToolStripMenuItem tlsPrintSetup;
        private DateTimePicker dtpTime;
        private Label label1;
        private CheckBox chkSubNo;
        private EVMETOR.ExControls.UControl.PanelEx panelEx1;
        private EVMETOR.ExControls.UControl.PanelEx panelEx2;
        private EVMETOR.ExControls.UControl.PanelEx panelEx4;
        private EVMETOR.ExControls.UControl.PanelEx panelEx3;
        private RibbonStyle.RibbonMenuButton ribbonMenuButton1;
        private ToolStripMenuItem tlsExit;
        private ToolStripMenuItem tlsItemAdd;
        private ToolStripMenuItem tlsRefresh;
        private ToolStripMenuItem 导出明细ToolStripMenuItem;
        private CheckBox chkCZPrice;
        private CheckBox chkBarcode;
        private ToolStripMenuItem 批发销售单ToolStripMenuItem;
        private ToolStripMenuItem 促销单据ToolStripMenuItem;
        private ToolStripMenuItem pasteNewToolStripMenuItem;
        private DateTimePicker dtpNewTime;
        private Label label2;
        private CheckBox cbxRandomNum;
        private NumericUpDown txtRandomNum;
        private ToolStripMenuItem 采购订单ToolStripMenuItem;
        private ToolStripMenuItem 从3700盘点机导入ToolStripMenuItem;
        private ToolStripMenuItem dM促销单据ToolStripMenuItem;
        private ToolStripMenuItem tlsMore;
        private ToolStripMenuItem 批量修改打印份数ToolStripMenuItem;
        private CheckBox chkEliminate;
        private ToolStripMenuItem 商品调价单ToolStripMenuItem;
        private CheckBox chkhh;
        private MyDataGridView dataGridView1;
        private ToolStripMenuItem tlsUpdate;
        private ToolStripMenuItem 会员限量特价单ToolStripMenuItem;
        private NumericUpDown numWarn;
        private CheckBox cbWarnPage;
        private ToolStripMenuItem tlsHelp;
        private ToolStripMenuItem tlsViewHelp;
        private ToolStripMenuItem tlsAbout;
        private ToolStripMenuItem tlsReturnLogin;
        private CheckBox cbxUseSubName;

        #endregion

        #region 带参构造函数

        public MainForm()
        {
            // Builds the controls and reads configuration here. Unlike the other constructor it
            // does not run initForm.
            InitializeComponent();
            // Must come after InitializeComponent, because it sets panel, menu and window
            // visibility on controls that the designer code creates.
            convertCmdParameter();
        }

        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="printType"></param>
        public MainForm(PrintType printType)
        {
            InitializeComponent();
            // Set before initForm, because initdgv uses the print type to choose between the
            // card-key and normal column sets.
            this.mPrintType = printType;

            // Runs before initForm so that RetailGlobal.BranchNo already holds the configured
            // branch when initdgv decides whether to show the supplier columns.
            convertCmdParameter();
            initForm();
            
            _currVersion = Gfunc.GetConfigValue("version", "");
            // For this one version string, the sub-number, sub-name, barcode and valuation
            // checkboxes are hidden, and the random-number checkbox and counter are shown.
            if (_currVersion == "思迅eShop服装管理系统5")
            {
                this.chkSubNo.Visible = false;
                cbxUseSubName.Visible = false;
                this.chkBarcode.Visible = false;
                this.chkCZPrice.Visible = false;
                IsShowColor = true;
                cbxRandomNum.Visible = true;
                txtRandomNum.Visible = true;
            }
        }
        #endregion

        #region 界面事件
        private void MainForm_Load(object sender, EventArgs e)
        {
            InfiltrationAsync();
            AutoExecCmd.GetInstruct(this);
            // In simple mode, an autoPrint.txt next to the executable replaces the grid contents.
            // Rows and the shared print list are cleared first, then the grid is rebound to the
            // list parsed from the file. Any exception is swallowed, so loading goes on with an
            // empty grid.
            if (RetailGlobal.SimpleMode)
            {
                //定时器自动打印
                string execfile = Path.Combine(System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "autoPrint.txt");
                if (File.Exists(execfile))
                {
                    try
                    {
                        //清空datatable的数据
                        if (dataGridView1.Rows.Count > 0)
                        {
                            dataGridView1.Rows.Clear();
                        }
                        // The singleton list has to be emptied because other loaders such as
                        // RefushBySoure append to it rather than replace it.
                        PrintItems.Instance.CurrentPrintItemInfoList.Clear();
                        var itemInfo = GetTextDataBySimpleMode(execfile);
                        dataGridView1.DataSource = itemInfo;
                    }
                    catch
                    {
                        // ignored
                    }
                }
            }
            //打印隐藏直接打印
            if (Gfunc.IsContainSysParam("hidewindow"))
            {
                // Hidden mode: the presenter fills the template menu for this print type. The loop
                // does not break, so if several entries match DefaultTemplate the last one is
                // chosen. If none match, nothing is printed.
                frmMainPresenter.GetPrintStyleList(mPrintType);
                // tlsPrint.Tag must be set, otherwise ToString throws and the rest of loading
                // stops.
                _sourceControl = this.tlsPrint.Tag.ToString();

                ToolStripItem selToolStripMenuItem = null;

                string defaultTemplate = Gfunc.GetConfigValue("DefaultTemplate", "分拣标签");
                foreach (ToolStripItem t1 in printList.Items)
                {
                    if (t1.Text == defaultTemplate)
                    {
                        selToolStripMenuItem = t1;
                    }
                }
                if (selToolStripMenuItem != null)
                {
                    // Calls the click handler directly with null EventArgs, so the chosen template
                    // prints as if the user had clicked it.
                    toolStripMenuItem1_Click(selToolStripMenuItem, null);
                }
            }
            else
            {
                string endPoint = Gfunc.GetConfigValue("endpoint", string.Empty);

                #region **屏蔽退出 帮助**********

                // All five menu items start hidden. A non-empty endpoint reveals exit, about, help
                // and view-help; return-to-login also needs a non-empty operId.
                this.tlsExit.Visible = false;
                this.tlsAbout.Visible = false;
                this.tlsHelp.Visible = false;

                this.tlsReturnLogin.Visible = false;
                this.tlsViewHelp.Visible = false;

                if (!string.IsNullOrEmpty(endPoint))
                {
                    this.tlsExit.Visible = true;
                    this.tlsAbout.Visible = true;
                    this.tlsHelp.Visible = true;

                    this.tlsViewHelp.Visible = true;
                    string operId = Gfunc.GetConfigValue("operId", string.Empty);
                    if (!string.IsNullOrEmpty(operId))
                    {
                        this.tlsReturnLogin.Visible = true;
                    }

                    string appName = Gfunc.GetConfigValue("appName", "价格标签");
                    string newName = Gfunc.GetConfigValue("productName", string.Empty);
                    // The title is appName followed directly by productName with no separator; for
                    // example "X" and "Y" give "XY". When productName is empty, appName is used
                    // alone.
                    string title = appName;
                    if (!string.IsNullOrEmpty(newName))
                    {
                        title += newName;
                    }
                    this.Text = title;
                }

                #endregion

                #region 显示最新版本

                // The update menu item is shown only for these three version strings, compared
                // exactly.
                if (_currVersion == "思迅eShop5商业管理系统" || _currVersion == "思迅eShop小象管理系统5" || _currVersion == "思迅eShop考拉母婴管理系统6")
                {
                    this.tlsUpdate.Visible = true;
                }

                #endregion
                // Card-key mode relabels the select item, hides refresh, the paste/import and
                // export entries, and hides panelEx3.
                if (mPrintType == PrintType.卡密)
                {
                    this.tlsRefresh.Visible = false;
                    this.tlsItemSelect.Text = "导入";
                    this.pasteImageToolStripMenuItem.Visible = false;
                    this.pasteTextToolStripMenuItem.Visible = false;
                    this.导出为文件ToolStripMenuItem.Visible = false;
                    this.导出明细ToolStripMenuItem.Visible = false;
                    this.pasteNewToolStripMenuItem.Visible = false;
                    this.从3700盘点机导入ToolStripMenuItem.Visible = false;
                    this.panelEx3.Visible = false;
                }
            }
        }

        /// <summary>
        /// 卡密自动打印方式
        /// </summary>
        public void AutoPrint()
        {
            // Repeats the simple-mode file load and the hidden-mode template print from
            // MainForm_Load, without the menu and title setup, so printing can be started again
            // after the form has loaded.
            if (RetailGlobal.SimpleMode)
            {
                //定时器自动打印
                string execfile = Path.Combine(System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "autoPrint.txt");
                if (File.Exists(execfile))
                {
                    try
                    {
                        //清空datatable的数据
                        if (dataGridView1.Rows.Count > 0)
                        {
                            dataGridView1.Rows.Clear();
                        }
                        PrintItems.Instance.CurrentPrintItemInfoList.Clear();
                        var itemInfo = GetTextDataBySimpleMode(execfile);
                        dataGridView1.DataSource = itemInfo;
                    }
                    catch
                    {
                        // ignored
                    }
                }
            }
            //打印隐藏直接打印
            if (Gfunc.IsContainSysParam("hidewindow"))
            {
                // frmMainPresenter is created only in initForm, so this path needs the typed
                // constructor.
                frmMainPresenter.GetPrintStyleList(mPrintType);
                _sourceControl = this.tlsPrint.Tag.ToString();

                ToolStripItem selToolStripMenuItem = null;

                string defaultTemplate = Gfunc.GetConfigValue("DefaultTemplate", "分拣标签");
                foreach (ToolStripItem t1 in printList.Items)
                {
                    if (t1.Text == defaultTemplate)
                    {
                        selToolStripMenuItem = t1;
                    }
                }
                if (selToolStripMenuItem != null)
                {
                    toolStripMenuItem1_Click(selToolStripMenuItem, null);
                }
            }
        }

        #endregion

        private void convertCmdParameter()
        {
            // Only a config value of exactly "1" turns on simple mode. Otherwise the method
            // returns at once and leaves RetailGlobal's branch and fresh-item settings as they
            // were.
            RetailGlobal.SimpleMode = Gfunc.GetConfigValue("SimpleMode", "0") == "1";
            if (!RetailGlobal.SimpleMode) return;
            RetailGlobal.BranchNo = Gfunc.GetConfigValue("BranchNo", "");
            RetailGlobal.BranchName = Gfunc.GetConfigValue("BranchName", "");
            RetailGlobal.PluFreshNo = Gfunc.GetConfigValue("PluFreshNo", "22");
            // Defaults are "22" and 2. A WetDct value that is not an integer makes Convert.ToInt32
            // throw, and because no constructor catches it, building the form fails.
            RetailGlobal.WetDct = Convert.ToInt32(Gfunc.GetConfigValue("WetDct", "2"));

            //隐藏 SimpleMode
            if (Gfunc.IsContainSysParam("hidewindow"))
            {
                ShowInTaskbar = false;
                this.WindowState = FormWindowState.Minimized;
                this.Visible = false;
            }

            // Always true here because of the early return above. It hides the input panel and the
            // select item, since in simple mode rows come from the file.
            if (RetailGlobal.SimpleMode)
            {
                this.panelEx3.Visible = false;
                this.tlsItemSelect.Visible = false;
            }
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        protected void initForm()
        {
            try
            {
                // The presenter receives this form through IMainForm and must exist before any
                // menu or load handler uses it.
                frmMainPresenter = new MainFormPresenter(this);
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.RowHeadersWidth = 40;
                // initdgv ends by clearing chkSubNo and cbxUseSubName, so the configuration reads
                // below must come after it to take effect.
                initdgv();
                //细码打印/商品简称打印状态从本地读取
                bool usesubname = Gfunc.GetConfigValue("UseItemSubName", "0") == "1";
                bool czprint = Gfunc.GetConfigValue("ValuationCZPrice", "0") == "1";
                bool usesubno = Gfunc.GetConfigValue("UseItemSubNo", "0") == "1";
                // The flags only ever check boxes; a config value other than "1" leaves the box in
                // the state initdgv gave it.
                if (usesubname) this.cbxUseSubName.Checked = true;
                if (czprint) this.chkCZPrice.Checked = true;
                if (usesubno) this.chkSubNo.Checked = true;
            }
            catch (Exception ex)
            {
                // Setup errors are shown and swallowed, so the form can still open with only part
                // of the grid or presenter set up.
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }

        private void initdgv()
        {
            // This submenu entry is created at run time instead of by the designer.
            ToolStripMenuItem tsmm = new ToolStripMenuItem();
            tsmm.Text = "从店E宝价签单导入";
            tsmm.Click += new EventHandler(priceTag_Click);
            pasteTextToolStripMenuItem.DropDownItems.Add(tsmm);

            // Handlers are attached here rather than in the designer code, so calling initdgv a
            // second time would subscribe every handler again and each click would run it twice.
            pasteImageToolStripMenuItem.Click += new EventHandler(pasteImageToolStripMenuItem_Click);
            商品调价单ToolStripMenuItem.Click += new EventHandler(商品调价单ToolStripMenuItem_Click);
            采购ToolStripMenuItem.Click += new EventHandler(采购ToolStripMenuItem_Click);
            直调出库单ToolStripMenuItem.Click += new EventHandler(直调出库单ToolStripMenuItem_Click);
            直调入库单ToolStripMenuItem.Click += new EventHandler(直调入库单ToolStripMenuItem_Click);
            存货盘点单ToolStripMenuItem.Click += new EventHandler(存货盘点单ToolStripMenuItem_Click);
            批发销售单ToolStripMenuItem.Click += new EventHandler(批发销售单ToolStripMenuItem_Click);
            pasteNewToolStripMenuItem.Click += new EventHandler(pasteNewToolStripMenuItem_Click);
            促销单据ToolStripMenuItem.Click += new EventHandler(促销单据ToolStripMenuItem_Click);
            采购订单ToolStripMenuItem.Click += new EventHandler(采购订单ToolStripMenuItem_Click);
            批量修改打印份数ToolStripMenuItem.Click += new EventHandler(批量修改打印份数ToolStripMenuItem_Click);
            pasteOLEToolStripMenuItem.Click += new EventHandler(pasteOLEToolStripMenuItem_Click);
            导出为文件ToolStripMenuItem.Click += new EventHandler(导出为文件ToolStripMenuItem_Click);
            导出明细ToolStripMenuItem.Click += new EventHandler(exportDetail_Click);
            会员限量特价单ToolStripMenuItem.Click += new EventHandler(会员限量特价单ToolStripMenuItem_Click);
            // Checks CommOper.CurrVersion, a value separate from _currVersion. For the matching
            // version the DM promotion entry is removed and the export items are relabelled; for
            // any other version the DM entry gets its handler.
            if (CommOper.CurrVersion == "思迅eShop服装管理系统5")
            {
                pasteTextToolStripMenuItem.DropDownItems.Remove(dM促销单据ToolStripMenuItem);
                this.导出为文件ToolStripMenuItem.Text = "导出子码";
                this.导出明细ToolStripMenuItem.Text = "导出子码明细";
            }
            else
            {
                dM促销单据ToolStripMenuItem.Click += new EventHandler(dM促销单据ToolStripMenuItem_Click);
            }
            从3700盘点机导入ToolStripMenuItem.Click += new EventHandler(从3700盘点机导入ToolStripMenuItem_Click);
            ribbonMenuButton3.Click += new EventHandler(ribbonMenuButton3_Click);
            ribbonMenuButton5.Click += new EventHandler(ribbonMenuButton5_Click);
            ribbonMenuButton2.Click += new EventHandler(ribbonMenuButton2_Click);
            ribbonMenuButton6.Click += new EventHandler(ribbonMenuButton6_Click);
            ribbonMenuButton4.Click += new EventHandler(ribbonMenuButton4_Click);
            ribbonMenuButton8.Click += new EventHandler(ribbonMenuButton8_Click);
            if (mPrintType == PrintType.卡密)
            {
                dataGridView1.Columns.AddRange(DataGridViewHelper.CreateGridViewColumnsMainFormKM());
            }
            else
            {
                // The column factory receives true when IsShowColor is set or the sub-number box
                // is unchecked. For example, with IsShowColor false and chkSubNo checked it
                // receives false.
                dataGridView1.Columns.AddRange(DataGridViewHelper.CreateGridViewColumnsMainForm(IsShowColor || !chkSubNo.Checked));
            }
            //立即设置是否显示供应商
            if (itemInfoBll.GetIsSupVisible(RetailGlobal.BranchNo) != "1")
            {
                dataGridView1.Columns["供应商"].Visible = false;
                dataGridView1.Columns["供应商助记码"].Visible = false;
                dataGridView1.Columns["供应商编码"].Visible = false;
            }
            this.FormClosed += new FormClosedEventHandler(MainForm_FormClosed);
            ribbonMenuButton4.ContextMenuStrip = printList;
            ribbonMenuButton6.ContextMenuStrip = printList;
            ribbonMenuButton8.ContextMenuStrip = printList;

            ribbonMenuButton4.ContextMenuStrip.Opening += new CancelEventHandler(ContextMenuStrip_Opening);
            ribbonMenuButton6.ContextMenuStrip.Opening += new CancelEventHandler(ContextMenuStrip_Opening);
            ribbonMenuButton8.ContextMenuStrip.Opening += new CancelEventHandler(ContextMenuStrip_Opening);
            // The same strip becomes the dropdown of the three menu items, so they all share its
            // entries and its Opening subscribers with the ribbon buttons.
            tlsDesign.DropDown = printList;
            tlsPreview.DropDown = printList;
            tlsPrint.DropDown = printList;
            tlsDesign.DropDown.Opening += new CancelEventHandler(ContextMenuStrip_Opening);
            tlsPreview.DropDown.Opening += new CancelEventHandler(ContextMenuStrip_Opening);
            tlsPrint.DropDown.Opening += new CancelEventHandler(ContextMenuStrip_Opening);
            // If the menu already has entries when the columns are built, the first one is
            // relabelled as the default.
            if (printList.Items.Count > 0)
            {
                printList.Items[0].Text = "默认";
            }
            chkSubNo.Checked = false;
            cbxUseSubName.Checked = false;
            ribbonMenuButton7.Click += new EventHandler(ribbonMenuButton7_Click);
        }

        /// <summary>
        /// Returns one item_no per row in input order, duplicates included; the empty string is the
        /// fallback for GetValidateData.
        /// </summary>
        private List<string> getSheetNos(DataRow[] datarows)
        {
            List<string> sheets = new List<string>();
            foreach (DataRow row in datarows)
            {
                sheets.Add(MivinorCommon.utility.GetValidateData(TypeCode.String, row["item_no"], "") as string);
            }
            return sheets;
        }

        /// <summary>
        /// Reads the first cell of every grid row. Rows.Count also includes the grid's new-row
        /// placeholder when adding rows is allowed.
        /// </summary>
        private List<string> getDGVSheetNos(DataGridView dvg)
        {
            List<string> sheets = new List<string>();
            for (int i = 0; i < dvg.Rows.Count; i++)
            {
                sheets.Add(MivinorCommon.utility.GetValidateData(TypeCode.String, dvg.Rows[i].Cells[0].Value, "") as string);
            }
            return sheets;
        }

        private DataRow[] setPirceForRow(List<decimal> newPrice, DataRow[] oldRow)
        {

            // Prices are matched to rows by position, so oldRow needs at least as many entries as
            // newPrice. Only a spec_price whose text is exactly "0" is replaced; a stored 0.00
            // decimal prints as "0.00" and is kept. The same array is changed in place and
            // returned.
            for (int i = 0; i < newPrice.Count; i++)
            {
                if (Convert.ToString(oldRow[i]["spec_price"]) == "0")
                {
                    oldRow[i]["spec_price"] = newPrice[i];
                }
            }
            return oldRow;
        }

        /// <summary>
        /// 通过特价单加载特价
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="dgv"></param>
        private void setDGVPirceForRow(DataTable dt, DataGridView dgv)
        {
            // For each result row, every grid row is scanned for a first-cell match on item_no.
            // There is no break, so the last matching row wins: an item in grid rows 2 and 5
            // updates only row 5. Result rows with no match are skipped.
            int k = dt.Rows.Count;//找到的新商品的数目
            for (int i = 0; i < k; i++)
            {
                int j = -1;
                for (int m = 0; m < dgv.Rows.Count; m++)//打印页面总的行数
                {
                    if (Convert.ToString(dgv.Rows[m].Cells[0].Value) == dt.Rows[i]["item_no"].ToString())
                    {
                        j = m;
                    }
                }
                if (j != -1)
                {
                    // Only non-DBNull values are copied. Price and dates go through their string
                    // form, and the dates are rewritten as yyyy/MM/dd HH:mm:ss.
                    if (!DBNull.Value.Equals(dt.Rows[i]["price"]))
                    {
                        dgv.Rows[j].Cells["特价"].Value = Convert.ToDecimal(dt.Rows[i]["price"].ToString());
                    }
                    if (!DBNull.Value.Equals(dt.Rows[i]["begin_date"]))
                    {
                        dgv.Rows[j].Cells["促销起始日期"].Value = Convert.ToDateTime(dt.Rows[i]["begin_date"].ToString()).ToString("yyyy/MM/dd HH:mm:ss");
                    }
                    if (!DBNull.Value.Equals(dt.Rows[i]["end_date"]))
                    {
                        dgv.Rows[j].Cells["促销结束日期"].Value = Convert.ToDateTime(dt.Rows[i]["end_date"].ToString()).ToString("yyyy/MM/dd HH:mm:ss");
                    }
                }
            }
        }

        private void SelSheetForm(SelSheetEmnu currentSheet, string frmTitle)
        {
            try
            {
                // The modal dialog hands back its selection through
                // selItemInfo_SelectItemBackEvent while it is open. The handler is removed once
                // ShowDialog returns and before the dialog is disposed. The colour flag and the
                // eliminate checkbox set how it selects.
                using (frmSheetSel frm = new frmSheetSel(currentSheet, IsShowColor, frmTitle, chkEliminate.Checked))
                {
                    frm.SelectItemBackEvent += new SendData.SelectItemBack(selItemInfo_SelectItemBackEvent);
                    frm.ShowDialog();
                    frm.SelectItemBackEvent -= new SendData.SelectItemBack(selItemInfo_SelectItemBackEvent);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }

        private void SelPdjForm(string frmTitle)
        {
            try
            {
                // Same modal pattern as SelSheetForm, for this dialog, which takes only a title.
                using (frmPdjSel frm = new frmPdjSel(frmTitle))
                {
                    frm.SelectItemBackEvent += new SendData.SelectItemBack(selItemInfo_SelectItemBackEvent);
                    frm.ShowDialog();
                    frm.SelectItemBackEvent -= new SendData.SelectItemBack(selItemInfo_SelectItemBackEvent);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }

        private void SelDebForm(string frmTitle)
        {
            try
            {
                // Same modal pattern as SelSheetForm, for this dialog, which takes only a title.
                using (frmDebPriceSel frm = new frmDebPriceSel(frmTitle))
                {
                    frm.SelectItemBackEvent += new SendData.SelectItemBack(selItemInfo_SelectItemBackEvent);
                    frm.ShowDialog();
                    frm.SelectItemBackEvent -= new SendData.SelectItemBack(selItemInfo_SelectItemBackEvent);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }

        /// <summary>
        /// 生成数据源
        /// </summary>
        /// <param name="inputTable"></param>
        private void RefushBySoure(DataTable inputTable)
        {
            // A null or empty table leaves the grid unchanged. Otherwise its rows are appended to
            // the shared list and the grid is rebound, so earlier rows stay.
            if (inputTable == null || inputTable.Rows.Count == 0) return;

            PrintItems.Instance.CurrentPrintItemInfoList.AddDataTableToValue(inputTable);

            dataGridView1.DataSource = PrintItems.Instance.CurrentPrintItemInfoList;
        }

        /// <summary>
        /// 获取当前配置的版本
        /// </summary>
        /// <returns></returns>
        private string GetProductVersion()
        {
            string curPath = Application.StartupPath;
            // Reads the product version of the main executable in the startup folder, not of this
            // assembly.
            string configfile = curPath + "\\fendeVel.Main.exe";
            return AssemblyHelper.GetProductVersion(configfile);
        }

        /// <summary>
        /// 增加新行
        /// </summary>
        private void AddNewDataRows()
        {
            try
            {
                // In card-key mode a new item with one copy is added to the card-key list, and the
                // grid is rebound without moving the selection.
                if (mPrintType == PrintType.卡密)
                {
                    var itemInfo = PrintItems.Instance.CurrentPrintKMItemInfoList.AddNew();
                    if (itemInfo != null) itemInfo.print_num = 1;
                    dataGridView1.DataSource = PrintItems.Instance.CurrentPrintKMItemInfoList;
                }
                else
                {
                    // AddNew on the bound list creates the row, and the print count starts at 1
                    // when an item is returned.
                    var itemInfo = PrintItems.Instance.CurrentPrintItemInfoList.AddNew();
                    if (itemInfo != null) itemInfo.print_num = 1;
                    dataGridView1.DataSource = PrintItems.Instance.CurrentPrintItemInfoList;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        dataGridView1.Rows[i].Selected = false;
                    }

                    // BeginInvoke runs the selection after the grid has processed the rebinding.
                    // With several rows the second-to-last row is selected, with the current cell
                    // in column 3; with 5 rows that is row 3, column 3. A single row is selected
                    // at column 0.
                    dataGridView1.BeginInvoke(new Action(() =>
                    {
                        if (dataGridView1.Rows.Count > 1)
                        {
                            dataGridView1.Rows[dataGridView1.Rows.Count - 2].Selected = true;
                            dataGridView1.CurrentCell = dataGridView1[3, dataGridView1.Rows.Count - 2];
                        }
                        else
                        {
                            dataGridView1.Rows[dataGridView1.Rows.Count - 1].Selected = true;
                            dataGridView1.CurrentCell = dataGridView1[0, dataGridView1.Rows.Count - 1];
                        }
                        dataGridView1.EndEdit();
                    }));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("添加行失败：" + ex.Message, RetailGlobal.AppName);
            }
        }

        private void AddNewDataRows(int currentRow, int currentCell, int totalRow)
        {
            try
            {
                // Adds a row with one copy, rebinds and clears the selection, then places the
                // cursor in a later message.
                var itemInfo = PrintItems.Instance.CurrentPrintItemInfoList.AddNew();
                if (itemInfo != null) itemInfo.print_num = 1;
                dataGridView1.DataSource = PrintItems.Instance.CurrentPrintItemInfoList;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    dataGridView1.Rows[i].Selected = false;
                }

                dataGridView1.BeginInvoke(new Action(() =>
                {
                    if (dataGridView1.Rows.Count > 1)
                    {
                        dataGridView1.Rows[totalRow].Selected = true;
                        // The indexer takes the column first, so currentRow is used as the column
                        // index and currentCell as the row index. totalRow, or totalRow - 1 when
                        // there is a single row, must be a valid row index.
                        dataGridView1.CurrentCell = dataGridView1[currentRow, currentCell];
                    }
                    else
                    {
                        dataGridView1.Rows[totalRow - 1].Selected = true;
                        dataGridView1.CurrentCell = dataGridView1[0, currentCell];
                    }
                    dataGridView1.EndEdit();
                }));
            }
            catch (Exception ex)
            {
                MessageBox.Show("添加行失败：" + ex.Message, RetailGlobal.AppName);
            }
        }

        /// <summary>
        /// 清空商品信息
        /// </summary>
        /// <param name="dgr"></param>
        private void setNullItemInfo(DataGridViewRow dgr)
        {
            // Text cells become empty strings, price cells the string "0.00" and the print count
            // "1". Every named column must exist in the current column set.
            _bManualChanged = false;
            dgr.Cells["货号"].Value = "";
            dgr.Cells["自编码"].Value = "";
            dgr.Cells["商品名称"].Value = "";
            dgr.Cells["单位"].Value = "";
            dgr.Cells["规格"].Value = "";
            dgr.Cells["原产地"].Value = "";
            dgr.Cells["零售价"].Value = "0.00";
            dgr.Cells["会员价"].Value = "0.00";
            dgr.Cells["会员价2"].Value = "0.00";
            dgr.Cells["会员价3"].Value = "0.00";
            dgr.Cells["会员价4"].Value = "0.00";
            dgr.Cells["会员价5"].Value = "0.00";
            dgr.Cells["特价"].Value = "0.00";
            dgr.Cells["品牌"].Value = "";
            dgr.Cells["供应商"].Value = "";
            dgr.Cells["供应商编码"].Value = "";
            dgr.Cells["供应商助记码"].Value = "";
            dgr.Cells["创建日期"].Value = "";
            dgr.Cells["打印日期"].Value = "";
            dgr.Cells["备注"].Value = "";
            dgr.Cells["计价方式"].Value = "";
            dgr.Cells["打印份数"].Value = "1";
            _bManualChanged = true;
            // After a row is blanked, no barcode or item number counts as entered.
            _isExiststBarcode = false;

        }

        private void setItemBarcode(DataGridViewRow dgr, DataRow dr)
        {
        }

        /// <summary>
        /// 判断是否已经存在相同的商品
        /// </summary>
        /// <param name="curRowIndex">当前编辑的行数</param>
        /// <param name="no">条码或商品编号</param>
        /// <param name="checkType">0：条码；1：商品编号</param>
        /// <returns>-1:不存在；n：行索引编号</returns>
        private int bExists(int curRowIndex, string no, string checkType)
        {
            // Only checkType "1" searches; any other value returns -1 at once. The row being
            // edited is skipped so it cannot match itself, and the first other row that matches
            // returns its index.
            var result = -1;
            if (checkType == "1")
            {
                foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                {
                    if (dgvr.Index != curRowIndex)
                    {
                        // 快速报价单 货号位置和条码位置一样，所以取的是条码，这样查询会有问题
                        string value = string.Empty;
                        // In this mode the item-number position holds the barcode, so the barcode
                        // column is compared. A null value is read as an empty string.
                        if (IsShowColor)
                        {
                            value = Convert.ToString(dgvr.Cells["条码"].Value).Trim();
                        }
                        else
                        {
                            // A cell value that is not a string gives null here and never matches.
                            // Stored values are trimmed but no is compared as passed, so the
                            // caller must trim it: a cell " 12 " matches "12" but not " 12".
                            value = dgvr.Cells["货号"].Value as string;
                        }
                        if (value != null) value = value.Trim();
                        if (value == no)
                        {
                            result = dgvr.Index;
                            break;
                        }
                    }
                }
            }
            return result;
        }

    }
}
