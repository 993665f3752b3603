/*
 * Hosts a Windows Forms print-template designer. A DesignSurface rooted at RuleAndGrid is edited
 * through a toolbox built from an XML component library and a PropertyGrid fed with custom
 * property collections. Templates are Repeater objects. Loading goes through
 * Store.GetRepeaterByName into ReNewView, which clears the surface and recreates its components.
 * Saving runs the other way: GetNewRepeater walks the host's components into a new Repeater for
 * Store.WriteRepeaterByName. The margin, gap, column, row, rotation, border and printer fields
 * mirror the current Repeater; setDataToUI pushes values out and objPageSet_setPageAreaEvent pulls
 * them back before each save. Selection is shared through currentSelectedObject, and
 * CustomInitialize must run before any template is loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.FormsDesigner.Gui;
using ICSharpCode.FormsDesigner.Services;
using fendeVel.EPricePrint;
using fendeVel.EPricePrint.NewDesgin;
using fendeVel.Infrastructure;
using fendeVel.PrintDesign;
using fendeVel.Printe;
using WinFormDesigner;
using System.Windows.Forms.Design;
using System.Reflection;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Data;
using fendeVel.Windows.Forms;
using Control = System.Windows.Forms.Control;
using EventBindingService = ICSharpCode.FormsDesigner.Services.EventBindingService;

namespace fendeVel.PrintDesignV2
{

    /// <summary>
    /// Everything that touches the designer is built in the Load handler through CustomInitialize,
    /// not in the constructors, so the form must be loaded before any template, save or preview
    /// code runs. Both full constructors repeat the same ruler and event wiring and differ only in
    /// storing dicItemInfo.
    /// </summary>
    public class frmPrintDesignV2 : Form
    {
        /// <summary>
        /// Chooses the base toolbox XML in CustomInitialize, the file filter in the open and save
        /// dialogs, the preview column set, and which name-to-path list Store returns in initlist.
        /// </summary>
        private PrintType mPrintType;
        /// <summary>
        /// Maps the scheme names shown in toolStripComboBoxPrinters to template file paths. It is
        /// replaced on every initlist call, and the extension of a path decides which toolbox
        /// SwitchToolBox loads.
        /// </summary>
        Dictionary<string, string> filelist;

        //用于测量打印内容的实际长度 
        private Graphics currentGraphics;

        /// <summary>
        /// Every template load, save and listing in this form goes through this one instance.
        /// </summary>
        fendeVel.EPricePrint.Store storeBill = new fendeVel.EPricePrint.Store();
        /// <summary>
        /// The template currently open. ReNewView reads its body items to fill the surface, and
        /// objPageSet_setPageAreaEvent writes the margin fields into it. Edits on the surface do
        /// not flow back here; GetNewRepeater builds a fresh Repeater from the components instead.
        /// It is null until a template loads or initmprint runs.
        /// </summary>
        Repeater mprintRepeater = null;
        /// <summary>
        /// Current scheme name. It is the key into filelist, the text shown in the title bar, and
        /// the value matched when ReNewView reselects the scheme combo.
        /// </summary>
        string mprintName = "";
        /// <summary>
        /// 当前app正在使用的模板版本
        /// </summary>
        string _currVersion = string.Empty;

        /// <summary>
        /// Set when a component is added, removed or renamed. TransactionClosed uses it to rebuild
        /// cmbControls once per transaction instead of once per change, then clears it.
        /// </summary>
        private bool _ShouldUpdateSelectableObjects;
        /// <summary>
        /// True while code itself fills or reselects cmbControls, so
        /// cmbControls_SelectedIndexChanged does not push that programmatic change back into the
        /// selection service.
        /// </summary>
        private bool inUpdate;
        private IDesignerHost _host;
        private DesignSurface _designSurface;
        private PropertyGrid _propertyGrid;
        private ISelectionService _selectionService;
        private CustomToolboxService _toolboxService;
        private MenuCommandService _menuCommandService;
        /// <summary>
        /// The toolbox tool last selected or dragged. When a component is added,
        /// ComponentListChanged1 applies this tool's type, value and size defaults to the newest
        /// UserEdit.
        /// </summary>
        private ToolComponent settoolcomponent;
        private ToolBox toolBox;
        private DesignRuler dcTopRuler;
        private DesignRuler dcLeftRuler;
        /// <summary>
        /// Real item values for the preview tab; when this is null the preview uses built-in sample
        /// values instead.
        /// </summary>
        private Dictionary<string, string> dicItemInfo;
        /// <summary>
        /// An object[] copy of the designer's selection, taken in
        /// selectionService_SelectionChanged. The property grid, keyboard nudging, reselection
        /// after transactions and label repetition all read it. It is null before the first
        /// selection and after cmbControls is cleared to no entry.
        /// </summary>
        private object currentSelectedObject;

        /// <summary>
        /// Opens the designer on the scheme named "default" for the given print type.
        /// </summary>
        public frmPrintDesignV2(fendeVel.EPricePrint.PrintType printType) : this(printType, "default")
        {

        }

        /// <summary>
        /// Builds the form, the two 14-pixel rulers and the toolbar wiring; the designer itself is
        /// created later in frmPrintDesignV2_Load.
        /// </summary>
        public frmPrintDesignV2(fendeVel.EPricePrint.PrintType printType, string printName)
        {
            InitializeComponent();
            dcTopRuler = new DesignRuler();             //设计顶部标尺
            dcLeftRuler = new DesignRuler();            //设计侧面标尺
            dcLeftRuler.Vertical = true;

            #region 加载标尺到后台edtForm中，但尺子还没有值传进来,在打印时将传一个ICollection对象到dcRulers的Value属性,帮助显示

            // Both rulers are disabled so they show the scale without taking input.
            // CustomInitialize places the design view 14 pixels right of and below the panel
            // corner to leave room for them.
            dcTopRuler.Height = 14;
            dcTopRuler.Width = pnlContent.Width;
            dcTopRuler.Dock = System.Windows.Forms.DockStyle.Top;
            dcTopRuler.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)| AnchorStyles.Right)));
            dcTopRuler.Enabled = false;

            dcLeftRuler.Width = 14;
            dcLeftRuler.Height = pnlContent.Height;
            dcLeftRuler.Dock = System.Windows.Forms.DockStyle.Left;
            dcLeftRuler.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)| AnchorStyles.Left)));
            dcLeftRuler.Enabled = false;  //组合标签不能改动

            // Each ruler is offset by the other's thickness, so both scales start at the design
            // view's corner, 14 pixels in from the panel edge, rather than at the panel corner.
            dcTopRuler.Offset = dcLeftRuler.Width;
            dcLeftRuler.Offset = dcTopRuler.Height;
            
            #endregion

            // A name of "默认" is normalized to "default" so it matches the key used in filelist;
            // any other name is kept as given.
            mprintName = printName == "默认" ? "default" : printName;
            this.Text = "模板设计 " + mprintName;
            mPrintType = printType;
            // Template loading waits for Load because it needs the designer host and services that
            // CustomInitialize creates there.
            this.Load += new EventHandler(frmPrintDesignV2_Load);

            toolbtnleft.Click += new EventHandler(tsmiLeft_Click);
            toolbtnCenter.Click += new EventHandler(tsmiCenter_Click);
            toolbtnRight.Click += new EventHandler(tsmiRight_Click);
            toolbtnTop.Click += new EventHandler(tsmiTop_Click);
            toolbtnMiddel.Click += new EventHandler(tsmiMiddle_Click);
            toolbtnBottom.Click += new EventHandler(tsmiBottom_Click);
            toolbtndel.Click += new EventHandler(tsmiDelete_Click);
            toolbtnselAll.Click += new EventHandler(tsmiSelectAll_Click);
            toolbtnSizeToWidth.Click += new EventHandler(toolbtnSizeToWidth_Click);
            toolbtnSizeToHeight.Click += new EventHandler(toolbtnSizeToHeight_Click);
            toolSizeToSame.Click += new EventHandler(toolSizeToSame_Click);
            toolbtnHorizSpaceConcatenate.Click += new EventHandler(toolbtnHorizSpaceConcatenate_Click);
            toolbtnHorizSpaceMakeEqual.Click += new EventHandler(toolbtnHorizSpaceMakeEqual_Click);
            toolbtnVertSpaceConcatenate.Click += new EventHandler(toolbtnVertSpaceConcatenate_Click);
            toolbtnVertSpaceMakeEqual.Click += new EventHandler(toolbtnVertSpaceMakeEqual_Click);
            // frmMain_KeyUp is attached to KeyDown, so Ctrl+A and Delete act on key press, while
            // the arrow nudge in frmSelItemInfo_KeyUp acts on key release. KeyPreview is set in
            // InitializeComponent, so the form sees these keys before the focused control does.
            this.KeyDown += new KeyEventHandler(frmMain_KeyUp);
            this.KeyUp += new KeyEventHandler(frmSelItemInfo_KeyUp);

            this.toolbtnSave.Click += new EventHandler(toolbtnSave_Click);
            this.toolbtnSaveAs.Click += new EventHandler(toolbtnSaveAs_Click);
            this.toolbtnOld.Click += new EventHandler(toolbtnOld_Click);
            this.toolbtnOpen.Click += new EventHandler(toolbtnOpen_Click);

            this.toolbuttonPageSet.Click += new EventHandler(toolbuttonPageSet_Click);

            this.tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);
            this.cmbControls.SelectedIndexChanged += new EventHandler(cmbControls_SelectedIndexChanged);
            // comboBox1 holds a single unit entry, so index 0 is its only valid value.
            this.comboBox1.SelectedIndex = 0;

            // Passes an empty string as the default for the "version" configuration value.
            this._currVersion = Gfunc.GetConfigValue("version", "");
        }

        /// <summary>
        /// 打印模版设计
        /// </summary>
        /// <param name="printType"></param>
        /// <param name="printName"></param>
        /// <param name="dicItemInfo">指定打印内容</param>
        public frmPrintDesignV2(fendeVel.EPricePrint.PrintType printType, string printName, Dictionary<string, string> dicItemInfo)
        {
            // Same setup as the two-argument constructor, followed by storing dicItemInfo for the
            // preview tab.
            InitializeComponent();
            dcTopRuler = new DesignRuler();             //设计顶部标尺
            dcLeftRuler = new DesignRuler();            //设计侧面标尺
            dcLeftRuler.Vertical = true;

            #region 加载标尺到后台edtForm中，但尺子还没有值传进来,在打印时将传一个ICollection对象到dcRulers的Value属性,帮助显示

            dcTopRuler.Height = 14;
            dcTopRuler.Width = pnlContent.Width;
            dcTopRuler.Dock = System.Windows.Forms.DockStyle.Top;
            dcTopRuler.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            dcTopRuler.Enabled = false;

            dcLeftRuler.Width = 14;
            dcLeftRuler.Height = pnlContent.Height;
            dcLeftRuler.Dock = System.Windows.Forms.DockStyle.Left;
            dcLeftRuler.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)));
            dcLeftRuler.Enabled = false;  //组合标签不能改动

            dcTopRuler.Offset = dcLeftRuler.Width;
            dcLeftRuler.Offset = dcTopRuler.Height;

            #endregion

            mprintName = printName == "默认" ? "default" : printName;
            this.Text = "模板设计 " + mprintName;
            mPrintType = printType;
            this.Load += new EventHandler(frmPrintDesignV2_Load);

            toolbtnleft.Click += new EventHandler(tsmiLeft_Click);
            toolbtnCenter.Click += new EventHandler(tsmiCenter_Click);
            toolbtnRight.Click += new EventHandler(tsmiRight_Click);
            toolbtnTop.Click += new EventHandler(tsmiTop_Click);
            toolbtnMiddel.Click += new EventHandler(tsmiMiddle_Click);
            toolbtnBottom.Click += new EventHandler(tsmiBottom_Click);
            toolbtndel.Click += new EventHandler(tsmiDelete_Click);
            toolbtnselAll.Click += new EventHandler(tsmiSelectAll_Click);
            toolbtnSizeToWidth.Click += new EventHandler(toolbtnSizeToWidth_Click);
            toolbtnSizeToHeight.Click += new EventHandler(toolbtnSizeToHeight_Click);
            toolSizeToSame.Click += new EventHandler(toolSizeToSame_Click);
            toolbtnHorizSpaceConcatenate.Click += new EventHandler(toolbtnHorizSpaceConcatenate_Click);
            toolbtnHorizSpaceMakeEqual.Click += new EventHandler(toolbtnHorizSpaceMakeEqual_Click);
            toolbtnVertSpaceConcatenate.Click += new EventHandler(toolbtnVertSpaceConcatenate_Click);
            toolbtnVertSpaceMakeEqual.Click += new EventHandler(toolbtnVertSpaceMakeEqual_Click);
            this.KeyDown += new KeyEventHandler(frmMain_KeyUp);
            this.KeyUp += new KeyEventHandler(frmSelItemInfo_KeyUp);

            this.toolbtnSave.Click += new EventHandler(toolbtnSave_Click);
            this.toolbtnSaveAs.Click += new EventHandler(toolbtnSaveAs_Click);
            this.toolbtnOld.Click += new EventHandler(toolbtnOld_Click);
            this.toolbtnOpen.Click += new EventHandler(toolbtnOpen_Click);

            this.toolbuttonPageSet.Click += new EventHandler(toolbuttonPageSet_Click);

            this.tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);
            this.cmbControls.SelectedIndexChanged += new EventHandler(cmbControls_SelectedIndexChanged);
            this.comboBox1.SelectedIndex = 0;

            this._currVersion = Gfunc.GetConfigValue("version", "");

            // When this dictionary is set, the preview reads fixed keys from it with the indexer.
            // Every key used in tabControl1_SelectedIndexChanged must be present, or opening the
            // preview tab throws KeyNotFoundException.
            this.dicItemInfo = dicItemInfo;
        }

        #region 加载文件数据

        /// <summary>
        /// Order matters here. CustomInitialize builds the design surface and services, initlist
        /// fills the scheme list, and getdesgin loads and renders the template. Only then are the
        /// margin fields, printer list and matching toolbox set from mprintRepeater.
        /// </summary>
        private void frmPrintDesignV2_Load(object sender, EventArgs e)
        {
            this.Resize += new EventHandler(frmPrintDesignV2_Resize);
            currentGraphics = this.CreateGraphics();
            //初始化工具栏显示
            CustomInitialize();


            // The scheme combo's handler is detached while initlist sets its selection, so filling
            // the list does not load the template before getdesgin loads it explicitly.
            toolStripComboBoxPrinters.SelectedIndexChanged -= toolStripComboBoxPrinters_SelectedIndexChanged;

            //初始化菜单栏方案
            initlist(mprintName);

            toolStripComboBoxPrinters.SelectedIndexChanged += toolStripComboBoxPrinters_SelectedIndexChanged;
            //装载打印配置文件
            getdesgin(mprintName);
            // There is no stored file for this scheme, or it could not be read. Fall back to a
            // blank 500 by 300 repeater so the margin fields have values to show.
            if (mprintRepeater == null)
            {
                initmprint();
            }
            //设置区域信息
            setDataToUI(mprintRepeater.Left, mprintRepeater.Top, mprintRepeater.PrintColNums, (float)mprintRepeater.PrintMidNums, mprintRepeater.PrintNums, mprintRepeater.PrintColNums, mprintRepeater.PrintRowNums, mprintRepeater.RotationAngles, mprintRepeater.IsShowBorder);
            // The printer list must exist before SwitchToolBox runs, because LoadDataToComboType5
            // selects the template's printer from comboxPrint's data source.
            loadPrintList();
            string type ;
            // The toolbox for the template's extension replaces the one CustomInitialize chose
            // from mPrintType; a scheme missing from filelist keeps the print-type toolbox.
            if (filelist.TryGetValue(mprintName, out type))
            {
                SwitchToolBox(type);
            }
        }



        private void frmPrintDesignV2_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Default layout used when no template file loads: top-left at 0,0, right 500, bottom 300,
        /// one column, PrintNums 1 and a gap of 1.
        /// </summary>
        private void initmprint()
        {
            mprintRepeater = new Repeater();
            mprintRepeater.Top = 0;
            mprintRepeater.Left = 0;
            mprintRepeater.Right = 500;
            mprintRepeater.Bottom = 300;
            mprintRepeater.PrintColNums = 1;
            mprintRepeater.PrintNums = 1;
            mprintRepeater.PrintMidNums = 1;
        }

        /// <summary>
        /// Shows PageSetDialog seeded from mprintRepeater; while it is open, the dialog reports
        /// changes through objPageSet_setPageAreaEvent. On OK the template is saved through
        /// toolbtnSave_Click, which first copies the margin panel fields back into mprintRepeater.
        /// The toolbar button is hidden in InitializeComponent.
        /// </summary>
        void toolbuttonPageSet_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.None;
            if (mprintRepeater == null)
            {
                return;
            }
            using (PageSetDialog setDialog = new PageSetDialog(mprintRepeater.Top,
                                                               mprintRepeater.Bottom,
                                                               mprintRepeater.Left,
                                                               mprintRepeater.Right,
                                                               mprintRepeater.PrintNums,
                                                               mprintRepeater.PrintColNums,
                                                               mprintRepeater.SizeAsPage))
            {
                setDialog.setPageAreaEvent += new PageSetDialog.SetPageArea(objPageSet_setPageAreaEvent);
                result = setDialog.ShowDialog();
                setDialog.setPageAreaEvent -= new PageSetDialog.SetPageArea(objPageSet_setPageAreaEvent);

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    this.toolbtnSave_Click(sender, e);
                }
            }


        }

        /// <summary>
        /// left is stored as Left, top as Top, cols as the column count and gap as the gap between
        /// labels; colNum is not read. toolbtnSave_Click passes values in that order, and
        /// setDataToUI reads them back the same way.
        /// </summary>
        void objPageSet_setPageAreaEvent(float left, float top, float cols, float gap, int pageNum, int colNum, int rowNum, bool sizeAsPage,int rt)
        {
            mprintRepeater.Left = left;
            // Only the top offset is clamped: a negative top becomes 0, while a negative left is
            // stored as given. For example, left -2.5 and top -1 store Left -2.5 and Top 0.
            if (top < 0) top = 0;
            mprintRepeater.Top = top;
            mprintRepeater.PrintNums = pageNum;
            // cols is truncated to int, so 2.9 becomes 2; the gap is converted to decimal for
            // PrintMidNums.
            mprintRepeater.PrintColNums = (int)cols;
            mprintRepeater.PrintRowNums = rowNum;
            mprintRepeater.PrintMidNums = (decimal)gap;
            mprintRepeater.SizeAsPage = sizeAsPage;
            mprintRepeater.RotationAngles = rt;
        }

        /// <summary>
        /// Builds the preview whenever tab index 1 is selected. The current surface is snapshotted
        /// with GetNewRepeater, a DataTable gets one row per top-level item in the snapshot, and a
        /// PrintDesignerView over it fills tabPage2.
        /// </summary>
        void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mprintRepeater == null)
            {
                return;
            }
            // GetNewRepeater reads the live components, so the preview reflects unsaved edits
            // rather than the last loaded file.
            Repeater item = GetNewRepeater();
            if (tabControl1.SelectedIndex == 1 && item != null)
            {
                // The previous preview is removed before a new one is added, so switching tabs
                // repeatedly keeps a single view.
                this.tabPage2.Controls.Clear();
                using (DataTable dt = new DataTable())
                {
                    // Card-secret templates use their own column set and an eight-field row; every
                    // other print type uses the item column set filled below.
                    if (mPrintType == PrintType.卡密)//20221122 配合HD-5.9.8 修改使之打印内容与需求一致
                    {
                        dt.Columns.AddRange(DataGridViewHelper.CreatePrintColumnsKM());
                    }
                    else
                    {
                        dt.Columns.AddRange(DataGridViewHelper.CreatePrintColumns());
                    }

                    // All rows hold the same values, and their count equals the number of
                    // top-level items, with each group panel counting as one. With two text items
                    // and one panel, the table gets three rows.
                    for (int i = 0; i < item.Body.ReapteHeadItems.Count; i++)
                    {
                        DataRow r = dt.NewRow();
                        // Without item data the row is filled with fixed sample values, so the
                        // preview has something to render.
                        if (dicItemInfo == null)
                        {
                            if (mPrintType == PrintType.卡密)
                            {
                                r[0] = "888888";  //卡编号
                                r[1] = "123456";  //卡密
                                r[2] = "100.00";  //卡金额
                                r[3] = "壹佰圆整";//金额大写
                                r[4] = "2022-12-31";  //失效日期
                                r[5] = "自定义1";  
                                r[6] = "自定义2";  
                                r[7] = "0000";  //发卡店号
                            }
                            else
                            {
                                r[0] = "10001"; //单品编码
                                r[1] = "10001"; //子编码
                                r[2] = "10001"; //商品条码
                                r[3] = "双汇鸡肉肠";//商品名称
                                r[4] = "10.00"; //1. 正常零售价 -----零售价=1销售价=2售价=3
                                r[5] = "10.00"; //2. 促销零售价-----打折价折扣价
                                r[6] = "8.00";  //3. 零售价/原价 -原价
                                r[7] = "8.00";  //4. 特价------特价
                                r[8] = "9.10";  //5. Vip价格1
                                r[9] = "9.20";  //6. Vip价格2
                                r[10] = "9.30"; //7. Vip价格3
                                r[11] = "9.40"; //8. Vip价格4
                                r[12] = "9.50"; //9. Vip价格5
                                r[13] = "1*100g";//商品规格
                                r[14] = "深圳";//生产地区
                                r[15] = "g";//单位
                                r[16] = "1"; //大箱数*3
                                r[17] = "1"; //采购规格*4
                                r[18] = "0000"; //供应商号码
                                r[19] = "主供应商"; //供应商名称
                                r[20] = "双汇";//商品品牌
                                r[21] = "零食";//商品类型
                                r[22] = "SH";//促销标识
                                r[23] = "2020-01-01";//生产日期
                                r[24] = "2020-01-01";//打印日期
                                r[25] = "10:00";//打印时间 27
                                r[26] = "备注";//商品备注
                                r[27] = "是";//是否积分
                                r[28] = "属性1";//属性1
                                r[29] = "属性2";//属性2
                                r[30] = "属性3";//属性3 31
                                r[31] = "属性4";//属性4
                                r[32] = "属性5";//属性5
                                r[33] = "属性6";//属性6
                                r[34] = "属性7";//属性7
                                r[35] = "属性8";//属性8
                                r[36] = "属性9";//属性9 38
                                // The column layout depends on RetailGlobal.ProductType. When it
                                // is 6, the min and max quantity columns are absent and every
                                // later field moves two places left; the price markup, for
                                // example, lands in column 37 instead of 39.
                                if (RetailGlobal.ProductType != 6)//20190326 新增产品类别，产品线重新定义，与核心功能点版本不一致
                                {
                                    r[37] = "1";//最低数量
                                    r[38] = "100";//最高数量
                                    r[39] = "9.00";//会员专价加价金额
                                    r[40] = "01010"; //加工商
                                    r[41] = "2020-01-01";//有效期开始日期
                                    r[42] = "2020-12-31";//有效期结期日期
                                    r[43] = "90"; //有效天数
                                    r[44] = "1";//是否称重商品
                                }
                                else
                                {
                                    r[37] = "9.00";//会员专价加价金额
                                    r[38] = "01010"; //加工商
                                    r[39] = "2020-01-01";//有效期开始日期
                                    r[40] = "2020-12-31";//有效期结期日期
                                    r[41] = "90"; //有效天数
                                    r[42] = "1";//是否称重商品
                                }

                                // Category and brand codes are set by column name, so they do not
                                // depend on the ProductType-dependent positions above.
                                r["item_clsno"] = "11";   //商品类别编码
                                r["item_brand"] = "PP"; //商品品牌编码
                            }
                        }
                        else
                        {
                            // Uses the same column positions as the sample branch, filled from
                            // dicItemInfo keys.
                            if (mPrintType == PrintType.卡密)
                            {
                                r[0] = dicItemInfo["card_id"]; //卡编号
                                r[1] = dicItemInfo["km"]; //卡密
                                r[2] = dicItemInfo["amt"]; //卡金额 
                                r[3] = dicItemInfo["amt_upper"]; //金额大写
                                r[4] = dicItemInfo["valid_date"]; //失效日期
                                r[5] = dicItemInfo["other1"]; //自定义1
                                r[6] = dicItemInfo["other2"]; //自定义2
                                r[7] = dicItemInfo["branch_no"]; //发卡店号
                            }
                            else
                            {
                                r[0] = dicItemInfo["itemNo"]; //单品编码
                                r[1] = dicItemInfo["item_subno"]; //单品子编码
                                r[2] = dicItemInfo["item_barcode"]; //商品条码
                                r[3] = dicItemInfo["itemName"]; //商品名称
                                r[4] = dicItemInfo["sale_amt"]; //1. 正常零售价 -----零售价=1销售价=2售价=3
                                r[5] = dicItemInfo["sale_price"]; //2. 促销零售价-----打折价折扣价
                                r[6] = dicItemInfo["base_price"]; //3. 零售价/原价 -原价
                                r[7] = dicItemInfo["spec_price"]; //4. 特价------特价
                                r[8] = dicItemInfo["vip_price"];  //5. Vip价格1
                                r[9] = dicItemInfo["vip_price2"];  //6. Vip价格2
                                r[10] = dicItemInfo["vip_price3"]; //7. Vip价格3
                                r[11] = dicItemInfo["vip_price4"]; //8. Vip价格4
                                r[12] = dicItemInfo["vip_price5"]; //9. Vip价格5
                                r[13] = dicItemInfo["item_size"]; //商品规格
                                r[14] = dicItemInfo["product_area"]; //商品产地
                                r[15] = dicItemInfo["unit_no"]; //单位
                                r[16] = dicItemInfo["large_qty"]; //大小数量
                                r[17] = dicItemInfo["purchase_spec"]; //采购规格
                                r[18] = dicItemInfo["supcust_no"]; //供应商编码
                                r[19] = dicItemInfo["main_supcust"]; //供应商名称
                                r[20] = dicItemInfo["item_brandname"];  //2022/03/30 新增商品品牌名称
                                r[21] = dicItemInfo["item_clsname"];//2022/03/30 新增商品类型名称
                                r[22] = dicItemInfo["sub_no"]; //促销标识
                                r[23] = dicItemInfo["build_date"]; //生产日期
                                r[24] = dicItemInfo["print_date"]; //悬挂标签打印日期
                                r[25] = dicItemInfo["print_time"]; //悬挂标签打印时间
                                r[26] = dicItemInfo["memo"]; //2022/03/30 新增备注
                                r[27] = dicItemInfo["vip_acc_flag"];//2022/03/30 新增是否积分//是否积分
                                r[28] = dicItemInfo["pro_code1"];//属性1
                                r[29] = dicItemInfo["pro_code2"];//属性2
                                r[30] = dicItemInfo["pro_code3"];//属性3
                                r[31] = dicItemInfo["pro_code4"];//属性4
                                r[32] = dicItemInfo["pro_code5"];//属性5
                                r[33] = dicItemInfo["pro_code6"];//属性6
                                r[34] = dicItemInfo["pro_code7"];//属性7
                                r[35] = dicItemInfo["pro_code8"];//属性8
                                r[36] = dicItemInfo["pro_code9"];//属性9
                                if (RetailGlobal.ProductType != 6)//20190326 新增产品类别，产品线重新定义，与核心功能点版本不一致
                                {
                                    r[37] = dicItemInfo["min_qty"];  //最低数量
                                    r[38] = dicItemInfo["max_qty"];  //最大数量
                                    r[39] = dicItemInfo["plus_price"];  //会员专价加价金额
                                    r[40] = dicItemInfo["item_supcust"];  //加工商
                                    r[41] = dicItemInfo["sales_begin_date"];  //生效日期
                                    r[42] = dicItemInfo["sales_end_date"];  //失效日期
                                    r[43] = dicItemInfo["valid_days"];  //商品有效天数
                                    r[44] = dicItemInfo["measure_flag"];  //是否称重商品
                                }
                                else
                                {
                                    r[37] = dicItemInfo["plus_price"]; //会员专价加价金额
                                    r[38] = dicItemInfo["item_supcust"]; //加工商
                                    r[39] = dicItemInfo["sales_begin_date"]; // 生效日期
                                    r[40] = dicItemInfo["sales_end_date"]; //失效日期
                                    r[41] = dicItemInfo["valid_days"]; //商品有效天数
                                    r[42] = dicItemInfo["measure_flag"]; //是否称重商品
                                }
                                r["item_clsno"] = dicItemInfo["item_clsno"]; //商品类别编码
                                r["item_brand"] = dicItemInfo["item_brand"]; //商品品牌编码
                            }
                        }

                        dt.Rows.Add(r);
                    }

                    // The view is sized from the snapshot body's Height and Width, truncated to
                    // whole pixels.
                    PrintDesignerView page = new PrintDesignerView(item, (int)item.Body.Height, (int)item.Body.Width, dt);

                    page.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.tabPage2.Controls.Add(page);
                }
            }
        }

        /// <summary>
        /// 初始化方案列表
        /// </summary>
        private void initlist(string selectvalue)
        {
            // Rebuilds the scheme combo from Store for the current print type. filelist is
            // replaced by the returned map, and on a null or empty result the combo is left empty.
            toolStripComboBoxPrinters.Items.Clear();
            filelist = storeBill.GetRepeaterNameListByType(mPrintType);
            if (filelist == null || filelist.Count == 0)
            {
                return;
            }
            foreach (var pair in filelist)
            {
                // A null key is shown as an empty entry.
                toolStripComboBoxPrinters.Items.Add(pair.Key ?? "");
            }
            // Setting the selection raises SelectedIndexChanged when the handler is attached.
            // frmPrintDesignV2_Load detaches it around this call, while saveAsNewFile keeps it
            // attached so that the selection loads the new template.
            toolStripComboBoxPrinters.SelectedItem = selectvalue;
        }

        /// <summary>
        /// Loads a template from any file with the print type's extension; only the four print
        /// types tested here get a filter. mprintName and the scheme combo are left unchanged, so a
        /// later Save writes to the path listed for the current scheme name, not to the opened
        /// file.
        /// </summary>
        void toolbtnOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog open = new OpenFileDialog())
            {
                if (mPrintType == PrintType.价签)
                {
                    open.Filter = "(*.price1)|*.price1";
                }
                if (mPrintType == PrintType.吊牌)
                {
                    open.Filter = "(*.price2)|*.price2";
                }
                if (mPrintType == PrintType.条码)
                {
                    open.Filter = "(*.price3)|*.price3";
                }
                if (mPrintType == PrintType.卡密)
                {
                    open.Filter = "(*.price5)|*.price5";
                }
                if (open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if ((open.FileName ?? "").Trim().Length > 0)
                    {
                        // GetRepeaterByName receives the full path chosen in the dialog here,
                        // while the other loaders pass the path stored in filelist.
                        mprintRepeater = storeBill.GetRepeaterByName(open.FileName);
                        //设置区域信息
                        if (mprintRepeater == null)
                        {
                            return;
                        }
                        ReNewView();
                    }
                }
            }
        }

        /// <summary>
        /// Loads and renders the template stored under mprintName. A name missing from filelist
        /// leaves mprintRepeater unchanged. A null result from Store sets it to null and skips
        /// rendering, which is what makes the Load handler fall back to initmprint.
        /// </summary>
        private void getdesgin(string printName)
        {
            string fileName = "";
            if (!filelist.TryGetValue(mprintName, out fileName))
            {
                return;
            }
            mprintRepeater = storeBill.GetRepeaterByName(fileName);
            if (mprintRepeater == null)
            {
                return;
            }
            ReNewView();
        }

        /// <summary>
        /// Reloads the saved file of the current scheme. ReNewView replaces the surface, so any
        /// unsaved edits are discarded.
        /// </summary>
        void toolbtnOld_Click(object sender, EventArgs e)
        {
            string fileName = "";
            if (!filelist.TryGetValue(mprintName, out fileName))
            {
                return;
            }
            mprintRepeater = storeBill.GetRepeaterByName(fileName);
            if (mprintRepeater == null)
            {
                return;
            }
            ReNewView();
        }

        void toolbtnSaveAs_Click(object sender, EventArgs e)
        {
            saveAsNewFile();
        }

        /// <summary>
        /// Saves the surface to the current scheme's file. The margin panel is validated and copied
        /// into mprintRepeater first, then GetNewRepeater builds the snapshot that is written.
        /// </summary>
        void toolbtnSave_Click(object sender, EventArgs e)
        {
            // Zero columns or rows are refused before anything changes; negative values cannot
            // occur because these NumericUpDown controls keep the default minimum of 0.
            if (Convert.ToInt32(this.numPrintCols.Value) <= 0)
            {
                MessageBox.Show("标签列数不能为零,请重新输入", RetailGlobal.AppName, MessageBoxButtons.OK);
                return;
            }
            if (Convert.ToInt32(this.numPrintRows.Value) <= 0)
            {
                MessageBox.Show("标签行数不能为零,请重新输入", RetailGlobal.AppName, MessageBoxButtons.OK);
                return;
            }
            // The checkbox is passed both as pageNum (1 or 0, stored as PrintNums) and as
            // sizeAsPage, and setDataToUI checks the box again when PrintNums is 1.
            // cboRotationAngle is editable, so its text must parse as an integer or
            // Convert.ToInt32 throws FormatException.
            objPageSet_setPageAreaEvent(
                (float)this.numLeft.Value,
                (float)this.numTop.Value,
                Convert.ToSingle(this.numPrintCols.Value),
                (float)this.numMid.Value,
                Convert.ToInt32(this.checkBox1.Checked ? 1 : 0),
                Convert.ToInt32(this.numPrintCols.Value),
                Convert.ToInt32(this.numPrintRows.Value),
                this.checkBox1.Checked,
                Convert.ToInt32(this.cboRotationAngle.Text));
            // The snapshot is built before the default-scheme check, and mprintRepeater already
            // holds the new margin values even if the save then stops.
            Repeater itmer = GetNewRepeater();
            string path = "";
            // The scheme named Store.defaultItem is never overwritten: answering Yes moves to
            // save-as, and answering No ends the save without writing.
            if (mprintName == Store.defaultItem)
            {
                if (MessageBox.Show("默认方案不能直接保存， 是否另存为其他模板？", RetailGlobal.AppName, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    saveAsNewFile();
                    return;
                }
            }
            if (mprintName == Store.defaultItem)
            {
                return;
            }
            // A scheme name absent from filelist gives no path, so nothing is written or reported.
            if (!filelist.TryGetValue(mprintName, out path))
            {
                return;
            }
            storeBill.WriteRepeaterByName(itmer, path, mPrintType);
            MessageBox.Show("保存成功!", RetailGlobal.AppName);
        }

        //另存模板
        private void saveAsNewFile()
        {
            // Same validation and copy-back as toolbtnSave_Click; the snapshot is taken only after
            // a file name has been chosen.
            if (Convert.ToInt32(this.numPrintCols.Value) <= 0)
            {
                MessageBox.Show("标签列数不能为零,请重新输入", RetailGlobal.AppName, MessageBoxButtons.OK);
                return;
            }
            if (Convert.ToInt32(this.numPrintRows.Value) <= 0)
            {
                MessageBox.Show("标签行数不能为零,请重新输入", RetailGlobal.AppName, MessageBoxButtons.OK);
                return;
            }
            objPageSet_setPageAreaEvent(
                (float)this.numLeft.Value,
                (float)this.numTop.Value,
                Convert.ToSingle(this.numPrintCols.Value),
                (float)this.numMid.Value,
                Convert.ToInt32(this.checkBox1.Checked ? 1 : 0),
                Convert.ToInt32(this.numPrintCols.Value),
                Convert.ToInt32(this.numPrintRows.Value),
                this.checkBox1.Checked,
                Convert.ToInt32(this.cboRotationAngle.Text));
            using (SaveFileDialog save = new SaveFileDialog())
            {
                if (mPrintType == PrintType.价签)
                {
                    save.Filter = "(*.price1)|*.price1";
                }
                if (mPrintType == PrintType.吊牌)
                {
                    save.Filter = "(*.price2)|*.price2";
                }
                if (mPrintType == PrintType.条码)
                {
                    save.Filter = "(*.price3)|*.price3";
                }
                if (mPrintType == PrintType.卡密)
                {
                    save.Filter = "(*.price5)|*.price5";
                }
                // The dialog starts in the printDesign folder under the application base when that
                // folder exists.
                string folder = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "printDesign");
                if (Directory.Exists(folder))
                {
                    save.InitialDirectory = folder;
                }
                if (save.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if ((save.FileName ?? "").Trim().Length > 0)
                    {
                        // Only the chosen file name is kept. The template is written to the
                        // relative path printDesign plus that name, whatever folder was picked in
                        // the dialog; choosing C:\temp\a.price1 writes printDesign\a.price1.
                        Repeater itmer = GetNewRepeater();
                        //只传文件名称到printDesign文件夹下 20220116
                        storeBill.WriteRepeaterByName(itmer, Path.Combine("printDesign", Path.GetFileName(save.FileName)), mPrintType);
                        //因为同时重新装载列表和加载模板已经写有重复代码，这里用加载列表代替修改下拉框事件来达到重新加载当前模板的目的 20220116

                        //先提示 再重新加载列表 20220116
                        MessageBox.Show("保存成功!", RetailGlobal.AppName);
                        // The new scheme's name is the file name without extension, and initlist
                        // selects it after reloading the list from Store.
                        string newTempName = Path.GetFileNameWithoutExtension(save.FileName);
                        initlist(newTempName);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Creates the design environment: a toolbox from the print type's base XML, the property
        /// grid, and a ServiceContainer with designer event, name creation, toolbox, event binding
        /// and menu command services. It also creates a DesignSurface rooted at RuleAndGrid and
        /// places its view beside the rulers. Finally it hooks the selection, component change and
        /// transaction events that keep the property grid and cmbControls current.
        /// </summary>
        private void CustomInitialize()
        {
            string fileName = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // Each print type maps to its own base XML under baseDesign; a type not listed here
            // leaves fileName as the application folder.
            if (mPrintType == PrintType.价签)
            {
                fileName = fileName + "baseDesign\\print1.xml";
            }
            if (mPrintType == PrintType.吊牌)
            {
                fileName = fileName + "baseDesign\\print2.xml";
            }
            if (mPrintType == PrintType.条码)
            {
                fileName = fileName + "baseDesign\\print3.xml";
            }
            if (mPrintType == PrintType.卡密)
            {
                fileName = fileName + "baseDesign\\print5.xml";
            }
            #region 工具栏加载
            toolBox = new ToolBox();


            LoadToolBox(fileName, toolBox);

            pnlToolBox.Controls.Add(toolBox);
            #endregion

            #region PropertyGrid加载
            _propertyGrid = new PropertyGrid();
            _propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlPropertyGrid.Controls.Add(_propertyGrid);
            #endregion



            // The surface looks up services in this container as the designer asks for them, so
            // services added after the surface is constructed, such as the event binding service,
            // are still found.
            ServiceContainer sc = new ServiceContainer();

            sc.AddService(typeof(IDesignerEventService), new DesignerEventService());       //DesignerEventService设计器事件
            sc.AddService(typeof(INameCreationService), new NameCreationService());          //创造格式一样的名称

            _toolboxService = new CustomToolboxService();            //可定制工具箱类
            sc.AddService(typeof(IToolboxService), _toolboxService);

            DesignSurface dsrface = new DesignSurface(sc);
            _designSurface = dsrface;

            sc.AddService(typeof(IEventBindingService), new EventBindingService(dsrface));           //事件绑定服务

            _menuCommandService = new MenuCommandService(dsrface);  //使用 Visual Studio .NET 或绑定到公共语言运行库 (CLR) 应用程序模型的任何其他综合开发环境 (IDE) 添加 Windows 窗体设计器应用程序框架的菜单命令。
            sc.AddService(typeof(IMenuCommandService), _menuCommandService);       //菜单命令服务 主要使用菜单功能//GlobalInvoke 通过命令的 CommandID 调用全局命令。
            //后台加载主设计区
            dsrface.BeginLoad(typeof(RuleAndGrid));

            // BeginLoad creates a RuleAndGrid as the root component, and View is the control that
            // displays it. The view is sized to fill pnlContent minus the 14-pixel rulers and
            // anchored on all sides so it grows with the panel.
            Control c = (Control)dsrface.View;             //主设计区控件实例化
            c.Top = dcTopRuler.Height;
            c.Left = dcLeftRuler.Width;
            c.Width = pnlContent.Width - dcLeftRuler.Width;
            c.Height = pnlContent.Height - dcTopRuler.Height;
            c.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left | AnchorStyles.Right)));//锚控件，可以在改变窗口大小的时候控件不变坐标
            c.Visible = true;

            //后台装载IHostDesigner
            _host = (IDesignerHost)dsrface.GetService(typeof(IDesignerHost));//设计器宿主

            // The root is shared through the static MainControl fields of UserEdit and UserPanel.
            RuleAndGrid UC = _host.RootComponent.Site.Component as RuleAndGrid;
            if (UC != null)
            {
                UC.BackColor = Color.White;
            }
            UserEdit.MainControl = UC;
            UserPanel.MainControl = UC;

            //前台控件实现
            pnlContent.Controls.Add(dcLeftRuler);//初始化设计器
            pnlContent.Controls.Add(dcTopRuler);
            pnlContent.Controls.Add(c);

            //初始化属性表//自定义属性表
            _propertyGrid.SelectedObject = SetSelectedObject();

            //设置对齐工具条可用状态
            SetAlignMenuEnabled(false);

            //前台 Control 和 site 关联起来
            //获取设计器主机 Site 属性，用于设计器与设计元素之间的交流和相关，都要经过宿主
            _propertyGrid.Site = new IDEContainer(_host).CreateSite(_propertyGrid);//cresateSite,给控件非法置上接口，让其变身

            //属性栏显示事件，
            _propertyGrid.PropertyTabs.AddTabType(typeof(System.Windows.Forms.Design.EventsTab), PropertyTabScope.Document);//让设计器拖入pro界面

            //选择服务
            _selectionService = dsrface.GetService(typeof(ISelectionService)) as ISelectionService;//选择服务
            // Selection changes refresh currentSelectedObject, the property grid, the align
            // buttons and cmbControls.
            _selectionService.SelectionChanged += new EventHandler(selectionService_SelectionChanged);//选择改变事件

            //更改设计期中的组件时通知该服务。
            IComponentChangeService csChangeService = (IComponentChangeService)dsrface.GetService(typeof(IComponentChangeService));//组建改变服务，这是在控件列表里的

            //组建列表变化，newComponent、oldComponent
            csChangeService.ComponentAdded += new ComponentEventHandler(ComponentListChanged1);
            // Removals and renames only set the refresh flag; additions also go through
            // ComponentListChanged1 to apply the picked tool's defaults.
            csChangeService.ComponentRemoved += new ComponentEventHandler(ComponentListChanged);
            csChangeService.ComponentRename += new ComponentRenameEventHandler(ComponentListChanged);
            //TransactionChanged事件跟踪当组件改变时提示设计器刷新属性栏功能
            _host.TransactionClosed += new DesignerTransactionCloseEventHandler(TransactionClosed);

            //工具栏切换事件
            toolBox.SelectedItemChanged += new ToolBox.ItemSelectedHandler((sender, newItem) =>
            {
                ToolComponent tool = newItem.Tag as ToolComponent;
                if (tool == null)
                {
                    return;
                }
                // Selecting a toolbox entry tells the toolbox service which item the next click on
                // the surface creates. The <Pointer> entry has no Tag and is ignored.
                _toolboxService.SetSelectedToolboxItem(tool.CurrentItem);//把选中的工具列表数据传到窗体的选中数据库里面
                settoolcomponent = tool;

            });
            //工具栏双击事件
            toolBox.ItemDoubleClicked += new ToolBox.ItemSelectedHandler((sender, newItem) =>
            {
                ToolComponent tool = newItem.Tag as ToolComponent;
                if (tool == null)
                {
                    return;
                }
                // A double-click asks the root's designer to create the tool directly, without a
                // click on the surface.
                if (tool.CurrentItem != null)
                {
                    IToolboxUser tu = _host.GetDesigner(_host.RootComponent) as IToolboxUser;

                    tu.ToolPicked(tool.CurrentItem);

                }
            });
            //选择开始事件
            toolBox.ItemDragStart += new ToolBox.ItemSelectedHandler((sender, newItem) =>
            {
                ToolComponent tool = newItem.Tag as ToolComponent;
                if (tool == null)
                {
                    return;
                }
                if (tool.CurrentItem != null)
                {
                    // Dragging serializes the ToolboxItem into a DataObject for the drop on the
                    // surface. settoolcomponent is recorded so the dropped component gets the
                    // tool's defaults.
                    DataObject d = ((IToolboxService)_toolboxService).SerializeToolboxItem(tool.CurrentItem) as DataObject;
                    toolBox.DoDragDrop(d, DragDropEffects.Copy);
                    settoolcomponent = tool;

                }
            });
            //工具栏选择重置事件
            _toolboxService.ResetToolboxItem += delegate
            {
                // When the toolbox service resets its item, the visual toolbox selection is reset
                // to match.
                toolBox.ResetSelection();
            };
            //组合框
            cmbControls.Sorted = true;
            // Owner drawing is needed because the items are the component objects themselves;
            // cmbControls_DrawItem paints each one as its site name in bold followed by its type.
            cmbControls.DrawMode = DrawMode.OwnerDrawFixed;//绘制模式选为由操作系统绘制控件的文本内容,同时让程序完成列表中各项的绘制
            cmbControls.DrawItem += new DrawItemEventHandler(cmbControls_DrawItem);
            //当有组件加进来的时候,刷新
            UpdateComboBox();
        }

        /// <summary>
        /// Switches the toolbox to the base XML matching the template file's extension, then
        /// refreshes the margin fields and default printer from mprintRepeater, which must already
        /// be loaded. An empty templateName does nothing.
        /// </summary>
        private void SwitchToolBox(string templateName)
        {
            if (string.IsNullOrEmpty(templateName))
            {
                return;
            }
            string fileName = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // Path.GetExtension keeps the dot, so "a.price2" gives ".price2" and print2.xml. The
            // comparison is case-sensitive, so ".PRICE2" matches nothing and fileName stays the
            // application folder.
            string templateType = Path.GetExtension(templateName);
            if (templateType == ".price1")
            {
                fileName = fileName + "baseDesign\\print1.xml";
            }
            if (templateType == ".price2")
            {
                fileName = fileName + "baseDesign\\print2.xml";
            }
            if (templateType == ".price3")
            {
                fileName = fileName + "baseDesign\\print3.xml";
            }
            // The .price4 extension has its own toolbox even though no print type in this form
            // uses it in the open or save filters.
            if (templateType == ".price4")
            {
                fileName = fileName + "baseDesign\\print4.xml";
            }
            if (templateType == ".price5")
            {
                fileName = fileName + "baseDesign\\print5.xml";
            }
            LoadToolBox(fileName, toolBox);
            setDataToUI(mprintRepeater.Left, mprintRepeater.Top, mprintRepeater.PrintColNums, (float)mprintRepeater.PrintMidNums, mprintRepeater.PrintNums, mprintRepeater.PrintColNums, mprintRepeater.PrintRowNums, mprintRepeater.RotationAngles, mprintRepeater.IsShowBorder);
            LoadDataToComboType5(this.comboxPrint, mprintRepeater.PrintName);
        }


        /// <summary>
        /// Rebuilds the toolbox from a component library file. Each enabled category becomes a
        /// closed ToolBoxCategory whose first entry is a &lt;Pointer&gt; item with no Tag, followed
        /// by one item per tool; disabled categories are skipped.
        /// </summary>
        private void LoadToolBox(string fileName, ToolBox editorToolBox)
        {
            ComponentLibraryLoader loader = new ComponentLibraryLoader();
            loader.LoadToolComponentLibrary(fileName);

            editorToolBox.Dock = DockStyle.Fill;
            // Clearing first means a switch between templates replaces the whole toolbox rather
            // than appending categories to it.
            editorToolBox.Categories.Clear();

            foreach (ICSharpCode.FormsDesigner.Gui.Category category in loader.Categories)  //加工自定义栏目种类
            {
                if (category.IsEnabled)
                {
                    ToolBoxCategory editorToolBoxCategory = new ToolBoxCategory();     //工具栏栏目
                    editorToolBoxCategory.ImageIndex = -1;
                    editorToolBoxCategory.IsOpen = false;
                    editorToolBoxCategory.Name = category.Name;
                    editorToolBoxCategory.Parent = null;

                    ToolBoxItem item = new ToolBoxItem();      //每个分类下加载的工具列表
                    item.Tag = null;
                    item.Name = @"<Pointer>";
                    item.Parent = null;
                    editorToolBoxCategory.Items.Add(item);

                    foreach (ToolComponent tool in category.ToolComponents) //加工自定义种类里控件
                    {
                        item = new ToolBoxItem();

                        System.Drawing.Design.ToolboxItem cti = new System.Drawing.Design.ToolboxItem();//ToolboxItem反映工具箱上的项 ,工具箱上的每个组件都表示为一个ToolboxItem类的实例。
                        cti.TypeName = tool.FullName;
                        cti.Bitmap = loader.GetIcon(tool);
                        cti.DisplayName = tool.Name;
                        // The tool's assembly is loaded to fill AssemblyName, so the designer can
                        // resolve TypeName when the item is created on the surface.
                        Assembly asmbly = tool.LoadAssembly();
                        cti.AssemblyName = asmbly.GetName();

                        // CurrentItem is what the select, double-click and drag handlers hand to
                        // the designer.
                        tool.CurrentItem = cti;
                        item.Image = cti.Bitmap;

                        item.Tag = tool;
                        item.Name = tool.Name;
                        item.Parent = null;

                        editorToolBoxCategory.Items.Add(item);
                    }
                    editorToolBox.Categories.Add(editorToolBoxCategory);
                }
            }
        }

        /// <summary>
        /// The blank first entry lets a template have no default printer; it is there even when no
        /// printer is installed. On any failure comboxPrint keeps no items.
        /// </summary>
        private void loadPrintList()
        {
            try
            {
                comboxPrint.Items.Clear();
                var ls = new List<string>();
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    ls.Add(printer);
                }

                ls.Insert(0, "");
                comboxPrint.DataSource = ls;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Selects inputChar by exact match in a ComboBox bound to a List&lt;string&gt;. A null
        /// name is treated as "" and so selects the blank first entry; a printer that is no longer
        /// installed also falls back to index 0.
        /// </summary>
        private void LoadDataToComboType5(ComboBox cmbBox, string inputChar)
        {
            string currentvalue = inputChar;
            string currentprinter = ((List<string>)cmbBox.DataSource).Find(query => query == (currentvalue ?? ""));
            cmbBox.SelectedIndex = (currentprinter == null) ? 0 : ((List<string>)cmbBox.DataSource).IndexOf(currentprinter);
        }

        /// <summary>
        /// Ctrl+A goes through tsmiSelectAll_Click, which does nothing when only the root exists.
        /// Delete is ignored while the property grid has focus, so deleting text in a grid cell
        /// does not delete the selected components.
        /// </summary>
        private void frmMain_KeyUp(object sender, KeyEventArgs e)
        {
            //按ctrl+a快捷键
            if (e.Control && e.KeyCode == Keys.A)
            {
                tsmiSelectAll_Click(null, null);
                return;
            }
            if (e.KeyCode == Keys.Delete && !_propertyGrid.ContainsFocus)
            {
                tsmiDelete_Click(null, null);
            }
        }

        /// <summary>
        /// Arrow keys nudge the selection by one pixel, using the codes move expects: Up 0, Down 1,
        /// Left 2, Right 3.
        /// </summary>
        private void frmSelItemInfo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                move(0);
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                move(1);
                return;
            }
            if (e.KeyCode == Keys.Left)
            {
                move(2);
                return;
            }
            if (e.KeyCode == Keys.Right)
            {
                move(3);
            }
        }

        /// <summary>
        /// Moves every selected control by one pixel in the direction given by movepoint. Values
        /// outside 0 to 3 move nothing but still reselect.
        /// </summary>
        private void move(int movepoint)
        {
            if (currentSelectedObject == null)
            {
                return;
            }
            Array selected = (Array)currentSelectedObject;
            if (selected != null && selected.Length > 0)
            {
                foreach (object value in selected)
                {
                    // The root is never nudged; only placed items move.
                    if (value is RuleAndGrid)
                        continue;
                    if (movepoint == 0)
                    {
                        (value as Control).Top -= 1;
                    }
                    else if (movepoint == 1)
                    {
                        (value as Control).Top += 1;
                    }
                    else if (movepoint == 2)
                    {
                        (value as Control).Left -= 1;
                    }
                    else if (movepoint == 3)
                    {
                        (value as Control).Left += 1;
                    }
                }
                // Clearing and then restoring the selection makes the selection service raise
                // SelectionChanged twice, which rebuilds the property grid with the new positions.
                _selectionService.SetSelectedComponents(new object[] { });
                _selectionService.SetSelectedComponents(selected);
            }
        }

        /// <summary>
        /// Renders mprintRepeater onto the surface. It clears the current components through the
        /// SelectAll and Delete commands, sizes the root from the template body, then recreates
        /// each item.
        /// </summary>
        private void ReNewView()
        {

            // SelectAll followed by Delete goes through the designer's own commands, so removed
            // components leave the host container and raise ComponentRemoved just as a user
            // deletion does.
            _menuCommandService.GlobalInvoke(StandardCommands.SelectAll);

            _menuCommandService.GlobalInvoke(StandardCommands.Delete);

            RuleAndGrid design = _host.RootComponent.Site.Component as RuleAndGrid;
            if (design != null)
            {
                design.BackColor = Color.White;
            }
            if (mprintRepeater == null)
            {
                return;
            }
            // The root is moved to 0,0 and given the body's PrintHeight and PrintWidth as its
            // print size.
            design.Left = 0;
            design.Top = 0;
            design.PrintH = mprintRepeater.Body.PrintHeight;
            design.PrintW = mprintRepeater.Body.PrintWidth;

            //repeater
            List<RepeatItem> lsrp = new List<RepeatItem>();

            foreach (RepeatItem ril in mprintRepeater.Body.ReapteHeadItems)
            {
                
                // Group items become UserPanel components with their saved bounds truncated to
                // int, and their non-group children become UserEdits inside the panel; groups
                // nested inside a group are not recreated.
                if (ril.repeatItemType == RepeatItemType.group)
                {
                    UserPanel up = _host.CreateComponent(typeof(UserPanel)) as UserPanel;
                    up.Left = (int)ril.Style.Left;
                    up.Top = (int)ril.Style.Top;
                    up.Width = (int)ril.Style.Width;
                    up.Height = (int)ril.Style.Height;
                    up.EditValue.Style.ShowBorder = ril.Style.ShowBorder;
                    //打印设计区  layoutpanel为最上层容器
                    design.Controls.Add(up);
                    if (ril.ReaptePrintItems != null && ril.ReaptePrintItems.Count > 0)
                    {
                        foreach (RepeatItem ri in ril.ReaptePrintItems)
                        {
                              if (ri.repeatItemType != RepeatItemType.group)
                            {
                                up.Controls.Add(CreateEditUser(ri));
                            }
                        }
                    }
                }
                else if (ril.repeatItemType == RepeatItemType.image)
                {
                    // Image items are held back and added after every other item. GetNewRepeater
                    // puts them at the front of ReapteHeadItems on save, so together the two
                    // methods keep images grouped ahead of the rest in the file.
                    lsrp.Add(ril);
                }
                else
                {
                    design.Controls.Add(CreateEditUser(ril));
                }
            }
            foreach (RepeatItem item in lsrp)
            {
                design.Controls.Add(CreateEditUser(item));
            }


            // Reselecting the previous selection refreshes the property grid and cmbControls
            // through SelectionChanged.
            Array selected = (Array)currentSelectedObject;
            if (selected != null && selected.Length > 0)
            {
                _selectionService.SetSelectedComponents(new object[] { });
                _selectionService.SetSelectedComponents(selected);
            }
            // The scheme combo is pointed at mprintName with its handler detached, so this does
            // not load the template again; a name not in the list selects index 0.
            int selecindex = 0;
            //选中当前方案
            for (int i = 0; i < toolStripComboBoxPrinters.Items.Count; i++)
            {
                if ((string)this.toolStripComboBoxPrinters.Items[i] == this.mprintName)
                {
                    selecindex = i;
                    break;
                }
            }
            toolStripComboBoxPrinters.SelectedIndexChanged -= toolStripComboBoxPrinters_SelectedIndexChanged;
            toolStripComboBoxPrinters.SelectedIndex = selecindex;
            toolStripComboBoxPrinters.SelectedIndexChanged += toolStripComboBoxPrinters_SelectedIndexChanged;

            UpdateComboBox();
        }

        /// <summary>
        /// Creating the component through the host sites and names it and raises ComponentAdded, so
        /// ComponentListChanged1 may apply the last toolbox tool's defaults. SetNewValue runs after
        /// that and replaces them with the saved item.
        /// </summary>
        private UserEdit CreateEditUser(RepeatItem item)
        {
            UserEdit ue = _host.CreateComponent(typeof(UserEdit)) as UserEdit;
            ue.SetNewValue(item);
            ue.ResetValue();

            return ue;
        }

        /// <summary>
        /// Applies a toolbox tool's defaults to the last component in the host container, the one
        /// just added, but only when it is a UserEdit; panels and the root are left alone.
        /// </summary>
        private void setUserEditValue(ToolComponent toolcomponent)
        {
            ComponentCollection components = _host.Container.Components;
            if (components != null)
            {
                if (components[components.Count - 1] is UserEdit)
                {
                    UserEdit uselet = components[components.Count - 1] as UserEdit;
                    if (uselet == null)
                    {
                        return;
                    }
                    // The tool's Name serves as the component name and as the title shown for
                    // fixed items.
                    ReSetEdit(uselet, toolcomponent.Name, toolcomponent.ValueType, toolcomponent.ValueChange, toolcomponent.Name, toolcomponent.HideValue);
                }
            }
        }

        /// <summary>
        /// Copies the selection into a new array so later handlers see a stable snapshot. It then
        /// shows the custom property collections for that snapshot, enables the align and size
        /// buttons only when two or more components are selected, and syncs cmbControls.
        /// </summary>
        private void selectionService_SelectionChanged(object sender, EventArgs e)
        {
            object[] tems = new object[_selectionService.SelectionCount];
            _selectionService.GetSelectedComponents().CopyTo(tems, 0);

            if (tems != null)
            {
                currentSelectedObject = tems;
            }
            // SetSelectedObject builds new collections on each call, so this condition and
            // assignment build them up to three times. The grid is only updated when at least one
            // selected object has a known type.
            if (SetSelectedObject() != null && SetSelectedObject().Count > 0)
            {
                _propertyGrid.SelectedObjects = SetSelectedObject().ToArray();
            }

            if (_selectionService.SelectionCount > 1)
            {
                SetAlignMenuEnabled(true);
            }
            else
            {
                SetAlignMenuEnabled(false);
            }
            this.SelectedObjectsChanged();
        }

        /// <summary>
        /// Returns null before anything has been selected; otherwise returns one custom property
        /// collection per selected UserEdit, RuleAndGrid or UserPanel.
        /// </summary>
        private List<PropertyGridEx.CustomPropertyCollection> SetSelectedObject()
        {
            if (currentSelectedObject == null)
            {
                return null;
            }
            return currentCustomProperys();
        }

        private void ComponentListChanged(object sender, EventArgs e)
        {
            _ShouldUpdateSelectableObjects = true;
        }

        /// <summary>
        /// Handles ComponentAdded: it marks the combo for refresh and, once a toolbox tool has been
        /// picked, applies that tool's defaults to the new component.
        /// </summary>
        private void ComponentListChanged1(object sender, EventArgs e)
        {
            _ShouldUpdateSelectableObjects = true;
            //动态对属性值重新赋值
            if (settoolcomponent == null)
            {
                return;
            }
            setUserEditValue(settoolcomponent);
        }

        /// <summary>
        /// Runs after each designer transaction, such as a move, resize, drop or property edit. It
        /// redraws each selected component, reselects to refresh the grid, and schedules a combo
        /// rebuild if components were added, removed or renamed.
        /// </summary>
        private void TransactionClosed(object sender, DesignerTransactionCloseEventArgs e)
        {
            if (currentSelectedObject == null)
            {
                return;
            }
            Array selected = (Array)currentSelectedObject;
            if (selected != null && selected.Length > 0)
            {
                foreach (object value in selected)
                {
                    if (value is UserEdit)
                    {
                        (value as UserEdit).ResetValue();
                    }
                    else if (value is RuleAndGrid)
                    {
                        (value as RuleAndGrid).Refresh();
                    }
                    else if (value is UserPanel)
                    {
                        (value as UserPanel).Refresh();
                    }
                }
                _selectionService.SetSelectedComponents(new object[] { });
                _selectionService.SetSelectedComponents(selected);
            }

            _propertyGrid.SelectedObjects = SetSelectedObject().ToArray();
            if (_ShouldUpdateSelectableObjects)
            {
                // The combo rebuild is posted with BeginInvoke, so it runs on a later UI message
                // after this transaction handler has returned.
                this.panel2.BeginInvoke(new MethodInvoker(UpdateComboBox));
                _ShouldUpdateSelectableObjects = false;
            }
        }

        /// <summary>
        /// Refills cmbControls with every component in the host container, the root included, then
        /// replays selectionService_SelectionChanged so the combo's selected entry matches the
        /// designer's selection.
        /// </summary>
        private void UpdateComboBox()
        {
            inUpdate = true;

            cmbControls.Items.Clear();

            ICollection components = _host.Container.Components;
            if (components != null)
            {
                foreach (object value in components)
                {
                    cmbControls.Items.Add(value);
                }
            }

            selectionService_SelectionChanged(null, null);
            inUpdate = false;
        }

        /// <summary>
        /// A single selection selects the matching combo entry by reference; zero or several
        /// selected components clear the combo to no entry. inUpdate keeps this change from feeding
        /// back into the designer.
        /// </summary>
        private void SelectedObjectsChanged()
        {
            if (currentSelectedObject == null)
            {
                return;
            }
            inUpdate = true;
            Array objects = (Array)currentSelectedObject;
            if (objects != null && objects.Length == 1)
            {
                for (int i = 0; i < cmbControls.Items.Count; i++)
                {
                    if (objects.GetValue(0) == cmbControls.Items[i])
                    {
                        cmbControls.SelectedIndex = i;
                        break;
                    }
                }
            }
            else
            {
                cmbControls.SelectedIndex = -1;
            }
            inUpdate = false;
        }

        /// <summary>
        /// Picking an entry selects that one component on the surface; a combo cleared to no entry
        /// also clears currentSelectedObject and the property grid.
        /// </summary>
        private void cmbControls_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!inUpdate && _selectionService != null)
            {
                if (cmbControls.SelectedIndex >= 0)
                {
                    _selectionService.SetSelectedComponents(new object[] { cmbControls.Items[cmbControls.SelectedIndex] });
                }
                else
                {
                    _propertyGrid.SelectedObject = null;
                    this.currentSelectedObject = null;
                    _selectionService.SetSelectedComponents(new object[] { });
                }
            }
        }

        /// <summary>
        /// Draws each entry as the component's site name in bold, then the full type name in the
        /// regular font, offset by the width of the name plus a hyphen. An item without a site,
        /// such as a plain string, is drawn as its type only, for example System.String.
        /// </summary>
        private void cmbControls_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= cmbControls.Items.Count)
            {
                return;
            }
            Graphics z = e.Graphics;
            Brush brush = SystemBrushes.ControlText;
            // A selected entry is highlighted only while the combo has focus; otherwise it is
            // painted on the window background like the other entries.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                if ((e.State & DrawItemState.Focus) == DrawItemState.Focus)
                {
                    z.FillRectangle(SystemBrushes.Highlight, e.Bounds);
                    brush = SystemBrushes.HighlightText;
                }
                else
                {
                    z.FillRectangle(SystemBrushes.Window, e.Bounds);
                }
            }
            else
            {
                z.FillRectangle(SystemBrushes.Window, e.Bounds);
            }
            object comp = cmbControls.Items[e.Index];
            int x = e.Bounds.X;
            if (comp is IComponent)
            {
                ISite s = ((IComponent)comp).Site;
                if (s != null)
                {
                    string name = s.Name;
                    using (Font boldFont = new Font(cmbControls.Font, FontStyle.Bold))
                    {
                        z.DrawString(name, boldFont, brush, x, e.Bounds.Y);
                        x += (int)z.MeasureString(name + "-", boldFont).Width;
                    }
                }
            }
            string text = comp.GetType().ToString();
            z.DrawString(text, cmbControls.Font, brush, x, e.Bounds.Y);
        }

        /// <summary>
        /// Sets up a newly dropped UserEdit from a toolbox tool. valuechange true makes a
        /// fixed-value item; false makes a field item whose Value is ShareConver.Fildpix plus
        /// hidevalue, and setprintitemstyle uses that prefix to hide value editing. Each branch
        /// also sets the item type and, in most cases, a default print size.
        /// </summary>
        private void ReSetEdit(UserEdit newEdit, string editName, string valuetype, bool valuechange, string showname, string hidevalue)
        {
            newEdit.Name = editName;
            // valuetype is trimmed but matched case-sensitively; an unknown type sets only the
            // name before ResetValue.
            switch ((valuetype ?? "").Trim())
            {
                case "text":
                    //用“固定文字”代替text值用“Filed!”代替
                    if (valuechange)
                    {
                        // A fixed text item takes showname as its value and starts 9 wide; a field
                        // item starts 23 wide. Both are 4 high.
                        newEdit.EditValue.repeatType = RepeatSourceType.固定文字;
                        newEdit.EditValue.Value = showname;
                        newEdit.EditValue.ShowTitle = showname;
                        newEdit.PrintW = 9;
                    }
                    else
                    {
                        newEdit.EditValue.repeatType = RepeatSourceType.属性变量;
                        newEdit.EditValue.Value = ShareConver.Fildpix + hidevalue;
                        newEdit.EditValue.ShowTitle = showname;
                        newEdit.PrintW = 23;
                    }
                    newEdit.PrintH = 4;
                    newEdit.EditValue.repeatItemType = RepeatItemType.text;
                    break;
                // Barcode items get a default size of 32 by 11 only in the field branch; a fixed
                // barcode keeps whatever size the new UserEdit already had.
                case "barcode"://条码
                    if (valuechange)
                    {
                        //用“固定文字”代替text值用“Filed!”代替
                        newEdit.EditValue.repeatType = RepeatSourceType.固定文字;
                        newEdit.EditValue.Value = hidevalue;
                        newEdit.EditValue.ShowTitle = showname;
                    }
                    else
                    {
                        newEdit.EditValue.repeatType = RepeatSourceType.属性变量;
                        newEdit.EditValue.Value = ShareConver.Fildpix + hidevalue;
                        newEdit.EditValue.ShowTitle = showname;
                        newEdit.PrintH = 11;
                        newEdit.PrintW = 32;
                    }
                    newEdit.EditValue.repeatItemType = RepeatItemType.barcode;
                    break;
                case "QRCode"://二维码
                    // The QR value ignores the tool's hidevalue and uses a fixed literal, prefixed
                    // with ShareConver.Fildpix in the field branch. Both branches start 16 by 16.
                    hidevalue = "http://www.shop.example/";
                    if (valuechange)
                    {
                        //用“固定文字”代替text值用“Filed!”代替
                        newEdit.EditValue.repeatType = RepeatSourceType.固定文字;
                        newEdit.EditValue.Value = hidevalue;
                        newEdit.EditValue.ShowTitle = showname;
                    }
                    else
                    {
                        newEdit.EditValue.repeatType = RepeatSourceType.属性变量;
                        newEdit.EditValue.Value = ShareConver.Fildpix + hidevalue;
                        newEdit.EditValue.ShowTitle = showname;
                    }
                    newEdit.PrintH = 16;
                    newEdit.PrintW = 16;
                    newEdit.EditValue.repeatItemType = RepeatItemType.QRCode;
                    break;
                // Lines, like barcodes, are sized 32 by 0.1 only in the field branch.
                case "line":
                    if (valuechange)
                    {
                        //用“固定文字”代替text值用“Filed!”代替
                        newEdit.EditValue.repeatType = RepeatSourceType.固定文字;
                        newEdit.EditValue.Value = hidevalue;
                        newEdit.EditValue.ShowTitle = showname;
                    }
                    else
                    {
                        newEdit.EditValue.repeatType = RepeatSourceType.属性变量;
                        newEdit.EditValue.Value = ShareConver.Fildpix + hidevalue;
                        newEdit.EditValue.ShowTitle = showname;
                        newEdit.PrintH = 0.1f;
                        newEdit.PrintW = 32;
                    }
                    newEdit.EditValue.repeatItemType = RepeatItemType.line;
                    break;
                // A fixed image uses the 图片 source type and stores its file name as both value and
                // title, with the placeholder name "图片" replaced by a default file name. Images
                // start 16 by 16 in both branches.
                case "img"://图片
                    if (valuechange)
                    {
                        //用“固定文字”代替text值用“Filed!”代替
                        newEdit.EditValue.repeatType = RepeatSourceType.图片;
                        if (hidevalue == "图片") hidevalue = "jalvino.jpg";
                        newEdit.EditValue.Value = hidevalue;
                        newEdit.EditValue.ShowTitle = hidevalue;
                    }
                    else
                    {
                        newEdit.EditValue.repeatType = RepeatSourceType.属性变量;
                        newEdit.EditValue.Value = ShareConver.Fildpix + hidevalue;
                        newEdit.EditValue.ShowTitle = showname;
                    }
                    newEdit.PrintH = 16;
                    newEdit.PrintW = 16;    //标签画布上控件的外观尺寸，内容可设定不同
                    newEdit.EditValue.repeatItemType = RepeatItemType.image;
                    break;
                default: break;
            }
            newEdit.ResetValue();
        }

        //略微显示属性操作页面的命令
        private List<PropertyGridEx.CustomPropertyCollection> currentCustomProperys()
        {
            // Objects of other types in the selection add nothing, so the list can be empty even
            // when something is selected.
            List<PropertyGridEx.CustomPropertyCollection> lscpc = new List<PropertyGridEx.CustomPropertyCollection>();
            Array items = (Array)currentSelectedObject;
            if (items != null && items.Length > 0)
            {
                foreach (object value in items)
                {
                    if (value is UserEdit)
                    {
                        lscpc.Add(setprintitemstyle(value as UserEdit));
                    }
                    else if (value is RuleAndGrid)
                    {
                        lscpc.Add(printareastyle(value as RuleAndGrid));
                    }
                    else if (value is UserPanel)
                    {
                        lscpc.Add(printspanstyle(value as UserPanel));
                    }
                }
            }
            return lscpc;
        }

        /// <summary>
        /// Builds the property list for one UserEdit by item type. Every known type exposes X, Y,
        /// width and height, and the rest depends on the type. The editable value or title appears
        /// only when Value does not start with ShareConver.Fildpix, which marks fixed items as
        /// ReSetEdit builds them.
        /// </summary>
        private PropertyGridEx.CustomPropertyCollection setprintitemstyle(UserEdit tempEdit)
        {
            PropertyGridEx.CustomPropertyCollection ccp = new PropertyGridEx.CustomPropertyCollection();
            // A null Value is treated as an empty string for the prefix checks below.
            string str = tempEdit.EditValue.Value ?? "";
            switch (tempEdit.EditValue.repeatItemType)
            {

                case RepeatItemType.barcode:
                    ccp.Add(new PropertyGridEx.CustomProperty("X", "PrintX", "打印项", "X", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("Y", "PrintY", "打印项", "Y", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("宽", "PrintW", "打印项", "宽", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("高", "PrintH", "打印项", "高", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("字体", "Font", "打印项", "字体", tempEdit));
                    // The barcode type is stored on the item's Style, so that property targets
                    // EditValue.Style rather than the UserEdit.
                    ccp.Add(new PropertyGridEx.CustomProperty("条码类型", "BarcodeType", "打印项", "条码类型", tempEdit.EditValue.Style));
                    if (str.IndexOf(ShareConver.Fildpix) != 0)
                    {
                        ccp.Add(new PropertyGridEx.CustomProperty("条码", "Value", "打印项", "条码", tempEdit.EditValue));
                    }
                    break;
                case RepeatItemType.QRCode:
                    ccp.Add(new PropertyGridEx.CustomProperty("X", "PrintX", "打印项", "X", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("Y", "PrintY", "打印项", "Y", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("宽", "PrintW", "打印项", "宽", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("高", "PrintH", "打印项", "高", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("指定文本", "Value", "打印项", "二维码", tempEdit.EditValue));
                    ccp.Add(new PropertyGridEx.CustomProperty("内容", "itemProperty", "打印项", "二维码", tempEdit.EditValue));
                    break;
                case RepeatItemType.line:
                    ccp.Add(new PropertyGridEx.CustomProperty("X", "PrintX", "打印项", "X", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("Y", "PrintY", "打印项", "Y", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("宽", "PrintW", "打印项", "宽", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("高", "PrintH", "打印项", "高", tempEdit));
                    break;
                case RepeatItemType.image:
                    ccp.Add(new PropertyGridEx.CustomProperty("X", "PrintX", "打印项", "X", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("Y", "PrintY", "打印项", "Y", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("宽", "PrintW", "打印项", "宽", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("高", "PrintH", "打印项", "高", tempEdit));
                    if (str.IndexOf(ShareConver.Fildpix) != 0)
                    {
                        // Building the grid also rewrites the placeholder value "图片" to the
                        // default image file name, the same substitution ReSetEdit makes.
                        if (tempEdit.EditValue.Value.ToString() == "图片")
                            tempEdit.EditValue.Value = "jalvino.jpg";
                        ccp.Add(new PropertyGridEx.CustomProperty("图片路径", "Value", "打印项", "图片路径", tempEdit.EditValue));
                    }
                    break;
                case RepeatItemType.text:
                    ccp.Add(new PropertyGridEx.CustomProperty("X", "PrintX", "打印项", "X", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("Y", "PrintY", "打印项", "Y", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("宽", "PrintW", "打印项", "宽", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("高", "PrintH", "打印项", "高", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("字体", "Font", "字体", "字体", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("字体颜色", "ForeColor", "字体颜色", "字体颜色", tempEdit));
                    ccp.Add(new PropertyGridEx.CustomProperty("内容位置", "FontLocation", "内容位置", "内容位置", tempEdit.EditValue.Style));
                    if (str.IndexOf(ShareConver.Fildpix) != 0)
                        ccp.Add(new PropertyGridEx.CustomProperty("自定义", "ShowTitle", "内容", "自定义", tempEdit.EditValue));
                    // Decimal places are offered only for price fields, and not for their _integer
                    // or _decimal variants. Value "Filed!sale_price" shows the setting, while
                    // "Filed!sale_price_integer" does not. The check is a substring match, so
                    // vip_price2 to vip_price5 also qualify.
                    if (str.IndexOf("Filed!sale_price") > -1 || str.IndexOf("Filed!vip_price") > -1 || str.IndexOf("Filed!pifajz_price") > -1 || str.IndexOf("Filed!base_price") > -1 || str.IndexOf("Filed!plus_price") > -1 || str.IndexOf("Filed!spec_price") > -1)
                    {
                        if (!str.EndsWith("_integer") && !str.EndsWith("_decimal"))
                        {
                            ccp.Add(new PropertyGridEx.CustomProperty("小数点位数", "PointDigit", "小数点位数", "小数点位数", tempEdit));
                        }
                    }
                    ccp.Add(new PropertyGridEx.CustomProperty("显示边框", "ShowBorder", "显示边框", "显示边框", tempEdit.EditValue.Style));
                    ccp.Add(new PropertyGridEx.CustomProperty("字体加粗", "ShowBold", "字体加粗", "字体加粗", tempEdit.EditValue.Style));
                    break;
                default:
                    break;

            }
            return ccp;

        }

        /// <summary>
        /// The root exposes only its print width and height.
        /// </summary>
        private PropertyGridEx.CustomPropertyCollection printareastyle(RuleAndGrid uc)
        {
            return new PropertyGridEx.CustomPropertyCollection() { new PropertyGridEx.CustomProperty("宽", "PrintW", "打印区域", "宽", uc),
                new PropertyGridEx.CustomProperty("高", "PrintH", "打印区域", "高", uc) };
        }

        /// <summary>
        /// A panel exposes its position, size and border flag, and the border flag lives on
        /// EditValue.Style.
        /// </summary>
        private PropertyGridEx.CustomPropertyCollection printspanstyle(UserPanel uc)
        {
            return new PropertyGridEx.CustomPropertyCollection() { new PropertyGridEx.CustomProperty("X", "PrintX", "标签", "X", uc),
             new PropertyGridEx.CustomProperty("Y", "PrintY", "标签", "Y", uc),
            new PropertyGridEx.CustomProperty("宽", "PrintW", "标签", "宽", uc),
            new PropertyGridEx.CustomProperty("高", "PrintH", "标签", "高", uc),
            new PropertyGridEx.CustomProperty("显示边框", "ShowBorder", "显示边框", "显示边框", uc.EditValue.Style) };

        }

        /// <summary>
        /// The align, size and spacing commands act on the current multi-selection through the
        /// designer's standard command handlers. SetAlignMenuEnabled keeps these buttons disabled
        /// unless two or more components are selected.
        /// </summary>
        private void tsmiLeft_Click(object sender, EventArgs e)
        {
            _menuCommandService.GlobalInvoke(StandardCommands.AlignLeft);
        }

        private void tsmiCenter_Click(object sender, EventArgs e)
        {
            _menuCommandService.GlobalInvoke(StandardCommands.AlignVerticalCenters);
        }

        private void tsmiRight_Click(object sender, EventArgs e)
        {
            _menuCommandService.GlobalInvoke(StandardCommands.AlignRight);
        }

        private void tsmiTop_Click(object sender, EventArgs e)
        {
            _menuCommandService.GlobalInvoke(StandardCommands.AlignTop);
        }

        private void tsmiMiddle_Click(object sender, EventArgs e)
        {
            _menuCommandService.GlobalInvoke(StandardCommands.AlignHorizontalCenters);
        }

        private void tsmiBottom_Click(object sender, EventArgs e)
        {
            _menuCommandService.GlobalInvoke(StandardCommands.AlignBottom);
        }

        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            _menuCommandService.GlobalInvoke(StandardCommands.Delete);
        }

        /// <summary>
        /// With a count of one the container holds only the root, so select-all is skipped.
        /// </summary>
        private void tsmiSelectAll_Click(object sender, EventArgs e)
        {
            int count = _host.Container.Components.Count;
            if (count <= 1)
            {
                return;
            }
            _menuCommandService.GlobalInvoke(StandardCommands.SelectAll);
        }

        private void toolbtnVertSpaceMakeEqual_Click(object sender, EventArgs e)
        {
            _menuCommandService.GlobalInvoke(StandardCommands.VertSpaceMakeEqual);
        }

        private void toolbtnVertSpaceConcatenate_Click(object sender, EventArgs e)
        {
            _menuCommandService.GlobalInvoke(StandardCommands.VertSpaceConcatenate);
        }

        private void toolbtnHorizSpaceMakeEqual_Click(object sender, EventArgs e)
        {
            _menuCommandService.GlobalInvoke(StandardCommands.HorizSpaceMakeEqual);
        }

        private void toolbtnHorizSpaceConcatenate_Click(object sender, EventArgs e)
        {
            _menuCommandService.GlobalInvoke(StandardCommands.HorizSpaceConcatenate);
        }

        private void toolSizeToSame_Click(object sender, EventArgs e)
        {
            _menuCommandService.GlobalInvoke(StandardCommands.SizeToControl);
        }

        private void toolbtnSizeToHeight_Click(object sender, EventArgs e)
        {
            _menuCommandService.GlobalInvoke(StandardCommands.SizeToControlHeight);
        }

        private void toolbtnSizeToWidth_Click(object sender, EventArgs e)
        {
            _menuCommandService.GlobalInvoke(StandardCommands.SizeToControlWidth);
        }

        /// <summary>
        /// Enables or disables all thirteen align, size and spacing buttons together.
        /// </summary>
        private void SetAlignMenuEnabled(bool bEnable)
        {
            toolbtnleft.Enabled = bEnable;
            toolbtnCenter.Enabled = bEnable;
            toolbtnRight.Enabled = bEnable;
            toolbtnTop.Enabled = bEnable;
            toolbtnMiddel.Enabled = bEnable;
            toolbtnBottom.Enabled = bEnable;
            toolbtnSizeToWidth.Enabled = bEnable;
            toolbtnSizeToHeight.Enabled = bEnable;
            toolSizeToSame.Enabled = bEnable;
            toolbtnHorizSpaceConcatenate.Enabled = bEnable;
            toolbtnHorizSpaceMakeEqual.Enabled = bEnable;
            toolbtnVertSpaceConcatenate.Enabled = bEnable;
            toolbtnVertSpaceMakeEqual.Enabled = bEnable;
        }

        /// <summary>
        /// Switches scheme. The name and title change first, then the template file is loaded, its
        /// toolbox chosen and the surface rebuilt. If the name has no file or Store returns null,
        /// the title already shows the new name while the surface keeps the previous components.
        /// </summary>
        void toolStripComboBoxPrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.mprintName = this.toolStripComboBoxPrinters.SelectedItem as string;
            this.Text = "模板设计 " + this.mprintName;
            string fileName = "";
            if (!filelist.TryGetValue(mprintName, out fileName))
            {
                return;
            }
            mprintRepeater = storeBill.GetRepeaterByName(fileName);
            if (mprintRepeater == null)
            {
                return;
            }
            // SwitchToolBox runs before ReNewView because it reads the newly loaded mprintRepeater
            // for the margin fields and printer.
            SwitchToolBox(fileName);
            ReNewView();
        }

        /// <summary>
        /// Snapshots the surface into a new Repeater for saving or preview. Layout fields come from
        /// mprintRepeater, and border and printer come from the panel. Items come from the host
        /// container in creation order, with panel children nested under their panel and root-level
        /// images moved to the front. Components root, text A, image B and panel P holding text C
        /// give ReapteHeadItems B, A, P, with P holding C.
        /// </summary>
        private Repeater GetNewRepeater()
        {
            Repeater rep = new Repeater();
            rep.Left = mprintRepeater.Left;
            rep.Top = mprintRepeater.Top;
            rep.Right = mprintRepeater.Right;
            rep.Bottom = mprintRepeater.Bottom;
            rep.PrintColNums = mprintRepeater.PrintColNums;
            rep.PrintRowNums = mprintRepeater.PrintRowNums;
            rep.PrintNums = mprintRepeater.PrintNums;
            rep.PrintMidNums = mprintRepeater.PrintMidNums;
            rep.SizeAsPage = mprintRepeater.SizeAsPage;
            rep.RotationAngles = mprintRepeater.RotationAngles;
            rep.IsShowBorder = this.cboHasBorder.Text == "是" ? 1 : 0;
            // The blank first entry yields "", which stores no default printer.
            rep.PrintName = this.comboxPrint.SelectedValue as string;

            ComponentCollection scs = _host.Container.Components;
            List<RepeatItem> ril = new List<RepeatItem>();
            foreach (IComponent c in scs)
            {
                // UserEdits inside a panel are skipped here and collected through their panel
                // below, so they are not saved twice.
                if (c is UserEdit && (c as UserEdit).Parent.GetType() == typeof(UserPanel))
                {
                    continue;
                }
                if (c is UserPanel)
                {
                    UserPanel up = c as UserPanel;
                    if (up == null)
                    {
                        continue;
                    }
                    // Clearing first keeps repeated snapshots from accumulating duplicate children
                    // in the panel's item list.
                    up.EditValue.ReaptePrintItems.Clear();
                    rep.Body.ReapteHeadItems.Add(up.EditValue);
                    foreach (Control cl in up.Controls)
                    {
                        if (cl is UserEdit)
                        {
                            UserEdit ue = cl as UserEdit;
                            if (ue != null)
                            {
                                up.EditValue.ReaptePrintItems.Add(ue.EditValue);
                            }
                        }

                    }
                }
                if (c is UserEdit && (c as UserEdit).Parent.GetType() == typeof(RuleAndGrid))
                {
                    UserEdit ue = c as UserEdit;
                    if (ue == null)
                    {
                        continue;
                    }
                    if (ue.EditValue.repeatItemType == RepeatItemType.image)
                    {
                        ril.Add(ue.EditValue);
                    }
                    else
                    {
                        rep.Body.ReapteHeadItems.Add(ue.EditValue);
                    }
                }
                // The root supplies the body's bounds and print size.
                if (c is RuleAndGrid)
                {
                    RuleAndGrid rg = c as RuleAndGrid;
                    if (rg != null)
                    {
                        rep.Body.Height = rg.Height;
                        rep.Body.Width = rg.Width;
                        rep.Body.Left = rg.Left;
                        rep.Body.Top = rg.Top;
                        //补充printheight和printliwidth
                        rep.Body.PrintHeight = rg.PrintH;
                        rep.Body.PrintWidth = rg.PrintW;
                    }
                }
            }
            if (ril.Count > 0)
            {
                rep.Body.ReapteHeadItems.InsertRange(0, ril);
            }
            return rep;
        }

        /// <summary>
        /// NumericUpDown.Value throws ArgumentOutOfRangeException outside its range. Stored offsets
        /// must lie between -1000 and 1000; gap, columns and rows must lie between 0 and 100.
        /// colNum is not read, and callers pass PrintColNums as cols.
        /// </summary>
        private void setDataToUI(float left, float top, float cols, float gap, int pageNum, int colNum, int rowNum, int rt, int isShowBorder)
        {
            this.numLeft.Value = (decimal)left;
            this.numTop.Value = (decimal)top;
            this.numPrintCols.Value = (decimal)cols;
            this.numPrintRows.Value = (decimal)rowNum;
            // PrintNums 1 checks the box and any other value leaves it clear, matching the 1 or 0
            // that the save path stores.
            this.checkBox1.Checked = pageNum == 1;
            this.numMid.Value = (decimal)gap;
            this.cboRotationAngle.Text = rt.ToString();
            this.cboHasBorder.Text = isShowBorder == 1 ? "是" : "否";
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Index 0 gives two decimal places in the gap and offset fields and index 1 gives one; any
        /// other index leaves them unchanged.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox1.SelectedIndex)
            {
                case 0:
                    numMid.DecimalPlaces = 2;
                    numLeft.DecimalPlaces = 2;
                    numTop.DecimalPlaces = 2;
                    break;
                case 1:
                    numMid.DecimalPlaces = 1;
                    numLeft.DecimalPlaces = 1;
                    numTop.DecimalPlaces = 1;
                    break;
            }
        }

        /// <summary>
        /// Repeats the single selected panel to its right numPrintCols times, recreating its
        /// UserEdits in each copy. Any other selection shows a prompt instead.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("请确认数量，多余的标签如不要，需要自己删除，是否继续!", RetailGlobal.AppName) == DialogResult.Cancel)
                return;
            if (currentSelectedObject != null)
            {
                Array tems = (Array)currentSelectedObject;

                if (tems != null && tems.Length == 1)
                {


                    if (tems.GetValue(0) is UserPanel)
                    {
                        UserPanel up = tems.GetValue(0) as UserPanel;
                        // The gap from numMid is passed through ShareConver.mmTopx with 96 before
                        // being used as a pixel offset.
                        float midleftparx = ShareConver.mmTopx((float)this.numMid.Value, 96f);
                        for (decimal i = 1; i <= this.numPrintCols.Value; i++)
                        {
                            // Copy i is placed at Left + Width*i + (int)(gap*i). With Left 10,
                            // Width 100 and a converted gap of 7.5, copy 1 lands at 117 and copy 2
                            // at 225; the vertical position and size are the original's.
                            Control c = CreateControl(typeof(UserPanel), up.Left + up.Width * (int)i + (int)(midleftparx * (int)i), up.Top, up.Width, up.Height);
                            if (c != null)
                            {
                                (_host.RootComponent as RuleAndGrid).Controls.Add(c);
                                // Each copy's children are recreated from the original UserEdits'
                                // EditValue through CreateEditUser.
                                foreach (object cl in up.Controls)
                                {
                                    if (!(cl is UserPanel))
                                    {
                                        c.Controls.Add(CreateEditUser((cl as UserEdit).EditValue));
                                    }
                                }
                            }
                        }

                        return;
                    }
                }
            }
            System.Windows.Forms.MessageBox.Show("请选择你要重复的标签!", RetailGlobal.AppName);
        }

        /// <summary>
        /// Creates a designer component of controlType at the given bounds, returning null for
        /// types that are not Controls or that are Forms. The host assigns the name, which is
        /// copied into Text.
        /// </summary>
        private Control CreateControl(Type controlType, int x, int y, int w, int h)
        {
            if (typeof(Control).IsAssignableFrom(controlType) && !typeof(Form).IsAssignableFrom(controlType))
            {
                Control c = _host.CreateComponent(controlType) as Control;
                c.Text = c.Name;
                c.Location = new Point(x, y);                       //创造新事例，初始化新事例的位置
                c.Size = new Size(w, h);
                return c;
            }
            return null;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The design surface goes with the form; left to the finalizer, its unload raises the
            // designer events on the finalizer thread.
            if (disposing && _designSurface != null)
            {
                // The handlers are removed before disposing, so the surface's teardown does not
                // call TransactionClosed or selectionService_SelectionChanged on this form.
                _host.TransactionClosed -= TransactionClosed;
                _selectionService.SelectionChanged -= selectionService_SelectionChanged;
                _designSurface.Dispose();
                _designSurface = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. numLeft and numTop accept -1000 to 1000 with one decimal
        /// place. cboRotationAngle and cboHasBorder are editable combos, so their Text can hold
        /// values other than the listed ones.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintDesignV2));
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolbtnOpen = new System.Windows.Forms.ToolStripButton();
            this.toolbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolbtnSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolbtnOld = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBoxPrinters = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtndel = new System.Windows.Forms.ToolStripButton();
            this.toolbtnselAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnleft = new System.Windows.Forms.ToolStripButton();
            this.toolbtnCenter = new System.Windows.Forms.ToolStripButton();
            this.toolbtnRight = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnTop = new System.Windows.Forms.ToolStripButton();
            this.toolbtnMiddel = new System.Windows.Forms.ToolStripButton();
            this.toolbtnBottom = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnSizeToWidth = new System.Windows.Forms.ToolStripButton();
            this.toolbtnSizeToHeight = new System.Windows.Forms.ToolStripButton();
            this.toolSizeToSame = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnHorizSpaceMakeEqual = new System.Windows.Forms.ToolStripButton();
            this.toolbtnHorizSpaceConcatenate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnVertSpaceMakeEqual = new System.Windows.Forms.ToolStripButton();
            this.toolbtnVertSpaceConcatenate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbuttonPageSet = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlToolBox = new System.Windows.Forms.Panel();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlPropertyGrid = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboxPrint = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cboHasBorder = new System.Windows.Forms.ComboBox();
            this.cboRotationAngle = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numPrintRows = new System.Windows.Forms.NumericUpDown();
            this.numMid = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numPrintCols = new System.Windows.Forms.NumericUpDown();
            this.numTop = new System.Windows.Forms.NumericUpDown();
            this.numLeft = new System.Windows.Forms.NumericUpDown();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmbControls = new System.Windows.Forms.ComboBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlPropertyGrid.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPrintRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrintCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLeft)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(897, 31);
            this.panel1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtnOpen,
            this.toolbtnSave,
            this.toolbtnSaveAs,
            this.toolbtnOld,
            this.toolStripComboBoxPrinters,
            this.toolStripSeparator8,
            this.toolbtndel,
            this.toolbtnselAll,
            this.toolStripSeparator1,
            this.toolbtnleft,
            this.toolbtnCenter,
            this.toolbtnRight,
            this.toolStripSeparator2,
            this.toolbtnTop,
            this.toolbtnMiddel,
            this.toolbtnBottom,
            this.toolStripSeparator3,
            this.toolbtnSizeToWidth,
            this.toolbtnSizeToHeight,
            this.toolSizeToSame,
            this.toolStripSeparator4,
            this.toolbtnHorizSpaceMakeEqual,
            this.toolbtnHorizSpaceConcatenate,
            this.toolStripSeparator5,
            this.toolbtnVertSpaceMakeEqual,
            this.toolbtnVertSpaceConcatenate,
            this.toolStripSeparator6,
            this.toolbuttonPageSet});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(897, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolbtnOpen
            // 
            this.toolbtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnOpen.Image")));
            this.toolbtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnOpen.Name = "toolbtnOpen";
            this.toolbtnOpen.Size = new System.Drawing.Size(23, 28);
            this.toolbtnOpen.Text = "从其它位置打开模板";
            // 
            // toolbtnSave
            // 
            this.toolbtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnSave.Image")));
            this.toolbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnSave.Name = "toolbtnSave";
            this.toolbtnSave.Size = new System.Drawing.Size(23, 28);
            this.toolbtnSave.Text = "保存模板";
            // 
            // toolbtnSaveAs
            // 
            this.toolbtnSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnSaveAs.Image")));
            this.toolbtnSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnSaveAs.Name = "toolbtnSaveAs";
            this.toolbtnSaveAs.Size = new System.Drawing.Size(23, 28);
            this.toolbtnSaveAs.Text = "另存为";
            // 
            // toolbtnOld
            // 
            this.toolbtnOld.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnOld.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnOld.Image")));
            this.toolbtnOld.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnOld.Name = "toolbtnOld";
            this.toolbtnOld.Size = new System.Drawing.Size(23, 28);
            this.toolbtnOld.Text = "重置模板";
            // 
            // toolStripComboBoxPrinters
            // 
            this.toolStripComboBoxPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxPrinters.Name = "toolStripComboBoxPrinters";
            this.toolStripComboBoxPrinters.Size = new System.Drawing.Size(121, 31);
            this.toolStripComboBoxPrinters.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxPrinters_SelectedIndexChanged);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 31);
            // 
            // toolbtndel
            // 
            this.toolbtndel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtndel.Image = ((System.Drawing.Image)(resources.GetObject("toolbtndel.Image")));
            this.toolbtndel.Name = "toolbtndel";
            this.toolbtndel.Size = new System.Drawing.Size(23, 28);
            this.toolbtndel.Text = "删除";
            // 
            // toolbtnselAll
            // 
            this.toolbtnselAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnselAll.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnselAll.Image")));
            this.toolbtnselAll.Name = "toolbtnselAll";
            this.toolbtnselAll.Size = new System.Drawing.Size(23, 28);
            this.toolbtnselAll.Text = "全选";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // toolbtnleft
            // 
            this.toolbtnleft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnleft.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnleft.Image")));
            this.toolbtnleft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnleft.Name = "toolbtnleft";
            this.toolbtnleft.Size = new System.Drawing.Size(23, 28);
            this.toolbtnleft.Text = "左对齐";
            // 
            // toolbtnCenter
            // 
            this.toolbtnCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnCenter.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnCenter.Image")));
            this.toolbtnCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnCenter.Name = "toolbtnCenter";
            this.toolbtnCenter.Size = new System.Drawing.Size(23, 28);
            this.toolbtnCenter.Text = "居中对齐";
            // 
            // toolbtnRight
            // 
            this.toolbtnRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnRight.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnRight.Image")));
            this.toolbtnRight.Name = "toolbtnRight";
            this.toolbtnRight.Size = new System.Drawing.Size(23, 28);
            this.toolbtnRight.Text = "右对齐";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolbtnTop
            // 
            this.toolbtnTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnTop.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnTop.Image")));
            this.toolbtnTop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnTop.Name = "toolbtnTop";
            this.toolbtnTop.Size = new System.Drawing.Size(23, 28);
            this.toolbtnTop.Text = "项端对齐";
            // 
            // toolbtnMiddel
            // 
            this.toolbtnMiddel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnMiddel.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnMiddel.Image")));
            this.toolbtnMiddel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnMiddel.Name = "toolbtnMiddel";
            this.toolbtnMiddel.Size = new System.Drawing.Size(23, 28);
            this.toolbtnMiddel.Text = "中间对齐";
            // 
            // toolbtnBottom
            // 
            this.toolbtnBottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnBottom.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnBottom.Image")));
            this.toolbtnBottom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnBottom.Name = "toolbtnBottom";
            this.toolbtnBottom.Size = new System.Drawing.Size(23, 28);
            this.toolbtnBottom.Text = "底端对齐";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // toolbtnSizeToWidth
            // 
            this.toolbtnSizeToWidth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnSizeToWidth.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnSizeToWidth.Image")));
            this.toolbtnSizeToWidth.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnSizeToWidth.Name = "toolbtnSizeToWidth";
            this.toolbtnSizeToWidth.Size = new System.Drawing.Size(23, 28);
            this.toolbtnSizeToWidth.Text = "使宽度相同";
            // 
            // toolbtnSizeToHeight
            // 
            this.toolbtnSizeToHeight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnSizeToHeight.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnSizeToHeight.Image")));
            this.toolbtnSizeToHeight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnSizeToHeight.Name = "toolbtnSizeToHeight";
            this.toolbtnSizeToHeight.Size = new System.Drawing.Size(23, 28);
            this.toolbtnSizeToHeight.Text = "使高度相同";
            // 
            // toolSizeToSame
            // 
            this.toolSizeToSame.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSizeToSame.Image = ((System.Drawing.Image)(resources.GetObject("toolSizeToSame.Image")));
            this.toolSizeToSame.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSizeToSame.Name = "toolSizeToSame";
            this.toolSizeToSame.Size = new System.Drawing.Size(23, 28);
            this.toolSizeToSame.Text = "使大小相同";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
            // 
            // toolbtnHorizSpaceMakeEqual
            // 
            this.toolbtnHorizSpaceMakeEqual.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnHorizSpaceMakeEqual.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnHorizSpaceMakeEqual.Image")));
            this.toolbtnHorizSpaceMakeEqual.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnHorizSpaceMakeEqual.Name = "toolbtnHorizSpaceMakeEqual";
            this.toolbtnHorizSpaceMakeEqual.Size = new System.Drawing.Size(23, 28);
            this.toolbtnHorizSpaceMakeEqual.Text = "使水平间隔相等";
            // 
            // toolbtnHorizSpaceConcatenate
            // 
            this.toolbtnHorizSpaceConcatenate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnHorizSpaceConcatenate.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnHorizSpaceConcatenate.Image")));
            this.toolbtnHorizSpaceConcatenate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnHorizSpaceConcatenate.Name = "toolbtnHorizSpaceConcatenate";
            this.toolbtnHorizSpaceConcatenate.Size = new System.Drawing.Size(23, 28);
            this.toolbtnHorizSpaceConcatenate.Text = "移除水平间距";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 31);
            // 
            // toolbtnVertSpaceMakeEqual
            // 
            this.toolbtnVertSpaceMakeEqual.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnVertSpaceMakeEqual.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnVertSpaceMakeEqual.Image")));
            this.toolbtnVertSpaceMakeEqual.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnVertSpaceMakeEqual.Name = "toolbtnVertSpaceMakeEqual";
            this.toolbtnVertSpaceMakeEqual.Size = new System.Drawing.Size(23, 28);
            this.toolbtnVertSpaceMakeEqual.Text = "使垂直间距相等";
            // 
            // toolbtnVertSpaceConcatenate
            // 
            this.toolbtnVertSpaceConcatenate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnVertSpaceConcatenate.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnVertSpaceConcatenate.Image")));
            this.toolbtnVertSpaceConcatenate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnVertSpaceConcatenate.Name = "toolbtnVertSpaceConcatenate";
            this.toolbtnVertSpaceConcatenate.Size = new System.Drawing.Size(23, 28);
            this.toolbtnVertSpaceConcatenate.Text = "移除垂直间距";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 31);
            // 
            // toolbuttonPageSet
            // 
            this.toolbuttonPageSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbuttonPageSet.Image = ((System.Drawing.Image)(resources.GetObject("toolbuttonPageSet.Image")));
            this.toolbuttonPageSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbuttonPageSet.Name = "toolbuttonPageSet";
            this.toolbuttonPageSet.Size = new System.Drawing.Size(23, 28);
            this.toolbuttonPageSet.Text = "页面设置";
            this.toolbuttonPageSet.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Controls.Add(this.splitter1);
            this.panel2.Controls.Add(this.pnlToolBox);
            this.panel2.Controls.Add(this.splitter2);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(897, 639);
            this.panel2.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(168, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(468, 639);
            this.tabControl1.TabIndex = 18;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnlContent);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(460, 613);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "设计";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(3, 3);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(454, 607);
            this.pnlContent.TabIndex = 16;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(460, 613);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "预览";
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.splitter1.Location = new System.Drawing.Point(158, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(10, 639);
            this.splitter1.TabIndex = 17;
            this.splitter1.TabStop = false;
            // 
            // pnlToolBox
            // 
            this.pnlToolBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlToolBox.Location = new System.Drawing.Point(0, 0);
            this.pnlToolBox.Name = "pnlToolBox";
            this.pnlToolBox.Size = new System.Drawing.Size(158, 639);
            this.pnlToolBox.TabIndex = 16;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter2.Location = new System.Drawing.Point(636, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 639);
            this.splitter2.TabIndex = 14;
            this.splitter2.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pnlPropertyGrid);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(639, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(258, 639);
            this.panel4.TabIndex = 12;
            // 
            // pnlPropertyGrid
            // 
            this.pnlPropertyGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPropertyGrid.Controls.Add(this.groupBox1);
            this.pnlPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPropertyGrid.Location = new System.Drawing.Point(0, 23);
            this.pnlPropertyGrid.Name = "pnlPropertyGrid";
            this.pnlPropertyGrid.Size = new System.Drawing.Size(258, 616);
            this.pnlPropertyGrid.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboxPrint);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cboHasBorder);
            this.groupBox1.Controls.Add(this.cboRotationAngle);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.numPrintRows);
            this.groupBox1.Controls.Add(this.numMid);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numPrintCols);
            this.groupBox1.Controls.Add(this.numTop);
            this.groupBox1.Controls.Add(this.numLeft);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 353);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(256, 261);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "页边距页面打印设置";
            // 
            // comboxPrint
            // 
            this.comboxPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboxPrint.FormattingEnabled = true;
            this.comboxPrint.Location = new System.Drawing.Point(103, 217);
            this.comboxPrint.Name = "comboxPrint";
            this.comboxPrint.Size = new System.Drawing.Size(142, 20);
            this.comboxPrint.TabIndex = 87;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 220);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 12);
            this.label16.TabIndex = 86;
            this.label16.Text = "默认打印机:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(228, 158);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 85;
            this.label14.Text = "度";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboHasBorder
            // 
            this.cboHasBorder.FormattingEnabled = true;
            this.cboHasBorder.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cboHasBorder.Location = new System.Drawing.Point(103, 178);
            this.cboHasBorder.Name = "cboHasBorder";
            this.cboHasBorder.Size = new System.Drawing.Size(142, 20);
            this.cboHasBorder.TabIndex = 84;
            this.cboHasBorder.Text = "否";
            // 
            // cboRotationAngle
            // 
            this.cboRotationAngle.FormattingEnabled = true;
            this.cboRotationAngle.Items.AddRange(new object[] {
            "0",
            "90",
            "180",
            "270"});
            this.cboRotationAngle.Location = new System.Drawing.Point(103, 155);
            this.cboRotationAngle.Name = "cboRotationAngle";
            this.cboRotationAngle.Size = new System.Drawing.Size(119, 20);
            this.cboRotationAngle.TabIndex = 84;
            this.cboRotationAngle.Text = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(32, 181);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 12);
            this.label15.TabIndex = 83;
            this.label15.Text = "有外边框:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(32, 158);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 12);
            this.label13.TabIndex = 83;
            this.label13.Text = "标签旋转:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(32, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 82;
            this.label5.Text = "标签行数:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numPrintRows
            // 
            this.numPrintRows.Location = new System.Drawing.Point(103, 132);
            this.numPrintRows.Name = "numPrintRows";
            this.numPrintRows.Size = new System.Drawing.Size(142, 21);
            this.numPrintRows.TabIndex = 81;
            this.numPrintRows.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numMid
            // 
            this.numMid.DecimalPlaces = 1;
            this.numMid.Location = new System.Drawing.Point(104, 86);
            this.numMid.Name = "numMid";
            this.numMid.Size = new System.Drawing.Size(142, 21);
            this.numMid.TabIndex = 80;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 79;
            this.label3.Text = "标签间隔:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBox1.Enabled = false;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "毫米"});
            this.comboBox1.Location = new System.Drawing.Point(103, 18);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(142, 20);
            this.comboBox1.TabIndex = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(44, 201);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(144, 16);
            this.checkBox1.TabIndex = 77;
            this.checkBox1.Text = "每个商品后打印空标签";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(56, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 35;
            this.label7.Text = "单位:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(32, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 34;
            this.label6.Text = "水平偏移:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 32;
            this.label4.Text = "垂直偏移:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 30;
            this.label2.Text = "标签列数:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numPrintCols
            // 
            this.numPrintCols.Location = new System.Drawing.Point(104, 109);
            this.numPrintCols.Name = "numPrintCols";
            this.numPrintCols.Size = new System.Drawing.Size(142, 21);
            this.numPrintCols.TabIndex = 29;
            // 
            // numTop
            // 
            this.numTop.DecimalPlaces = 1;
            this.numTop.Location = new System.Drawing.Point(104, 63);
            this.numTop.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numTop.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numTop.Name = "numTop";
            this.numTop.Size = new System.Drawing.Size(142, 21);
            this.numTop.TabIndex = 28;
            // 
            // numLeft
            // 
            this.numLeft.DecimalPlaces = 1;
            this.numLeft.Location = new System.Drawing.Point(104, 40);
            this.numLeft.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numLeft.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numLeft.Name = "numLeft";
            this.numLeft.Size = new System.Drawing.Size(142, 21);
            this.numLeft.TabIndex = 27;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmbControls);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(258, 23);
            this.panel3.TabIndex = 0;
            // 
            // cmbControls
            // 
            this.cmbControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbControls.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbControls.FormattingEnabled = true;
            this.cmbControls.Items.AddRange(new object[] {
            "Form1 System.Windows.Forms"});
            this.cmbControls.Location = new System.Drawing.Point(0, 0);
            this.cmbControls.Name = "cmbControls";
            this.cmbControls.Size = new System.Drawing.Size(258, 20);
            this.cmbControls.TabIndex = 1;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(58, 109);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(101, 21);
            this.numericUpDown1.TabIndex = 36;
            this.numericUpDown1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 35;
            this.label1.Text = "打印份数：";
            this.label1.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 34;
            this.label8.Text = "上：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(97, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 33;
            this.label9.Text = "下：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 32;
            this.label10.Text = "左：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(97, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 31;
            this.label11.Text = "右：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 87);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 30;
            this.label12.Text = "栏数：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(51, 82);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(101, 21);
            this.numericUpDown2.TabIndex = 29;
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(126, 51);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(44, 21);
            this.numericUpDown3.TabIndex = 28;
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(49, 51);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(44, 21);
            this.numericUpDown4.TabIndex = 27;
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Location = new System.Drawing.Point(126, 19);
            this.numericUpDown5.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(44, 21);
            this.numericUpDown5.TabIndex = 26;
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new System.Drawing.Point(49, 19);
            this.numericUpDown6.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(44, 21);
            this.numericUpDown6.TabIndex = 25;
            // 
            // frmPrintDesignV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(897, 670);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmPrintDesignV2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印模版设计";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pnlPropertyGrid.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPrintRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrintCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLeft)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolbtndel;
        private System.Windows.Forms.ToolStripButton toolbtnselAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolbtnleft;
        private System.Windows.Forms.ToolStripButton toolbtnCenter;
        private System.Windows.Forms.ToolStripButton toolbtnRight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolbtnTop;
        private System.Windows.Forms.ToolStripButton toolbtnMiddel;
        private System.Windows.Forms.ToolStripButton toolbtnBottom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolbtnSizeToWidth;
        private System.Windows.Forms.ToolStripButton toolbtnSizeToHeight;
        private System.Windows.Forms.ToolStripButton toolSizeToSame;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolbtnHorizSpaceMakeEqual;
        private System.Windows.Forms.ToolStripButton toolbtnVertSpaceMakeEqual;
        private System.Windows.Forms.ToolStripButton toolbtnVertSpaceConcatenate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolbtnHorizSpaceConcatenate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// Scheme selector whose items are filelist keys; its SelectedIndexChanged handler loads
        /// the chosen template.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxPrinters;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolbtnSave;
        private System.Windows.Forms.ToolStripButton toolbtnSaveAs;
        private System.Windows.Forms.ToolStripButton toolbtnOld;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel pnlToolBox;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Panel pnlPropertyGrid;
        /// <summary>
        /// Holds the host's components as objects, painted by cmbControls_DrawItem.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbControls;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ToolStripButton toolbtnOpen;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numPrintCols;
        private System.Windows.Forms.ToolStripButton toolbuttonPageSet;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numTop;
        private System.Windows.Forms.NumericUpDown numLeft;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numMid;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numPrintRows;
        /// <summary>
        /// Its Text is parsed with Convert.ToInt32 on save; the listed choices are 0, 90, 180 and
        /// 270.
        /// </summary>
        private System.Windows.Forms.ComboBox cboRotationAngle;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Read by text: exactly "是" stores IsShowBorder 1, and anything else stores 0.
        /// </summary>
        private System.Windows.Forms.ComboBox cboHasBorder;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Bound to a List&lt;string&gt; of installed printers with a blank first entry; its
        /// SelectedValue becomes the template's PrintName.
        /// </summary>
        private System.Windows.Forms.ComboBox comboxPrint;
    }
}
