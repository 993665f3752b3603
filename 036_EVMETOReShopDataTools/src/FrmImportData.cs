/*
 * Loads base data from Excel workbooks into SQL Server tables for eight categories: stores,
 * brands, item classes, suppliers, items, customers, members and stored-value items. Each category
 * has a checkbox, a read-only path box filled by its browse button, a clear-first option and a
 * link label. CheckInput gates both action buttons, and btnImport_Click then runs ImportData on
 * the UI thread, one category after another in a fixed order. For each data row, ImportData checks
 * the cells and builds T-SQL. That SQL inserts into the main table unless the key already exists,
 * and otherwise inserts into a matching error table. The SQL runs in batches. The first sheet of
 * each imported workbook is kept in a static field, so the link label can later open it in
 * FormEndData or open the log folder.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.IO;
using System.Text;
using EVMETOR.eShop.UIControl;
using System.Diagnostics;
using EVMETOR.Common;
using PubFunc = EVMETOR.eShop.Analyzer.FrmCertManageFix;
using EVMETOR.Common.Common;

namespace EVMETOR.eShop.DataTools
{
    public partial class FrmImportData : FrmBase
    {
        /// <summary>
        /// Business-layer helper used by ImportData in three ways. It calls CreateTable for a
        /// category before any of that category's rows are written. It calls getErrorCount
        /// afterwards to build the summary text. For the stored-value category it calls GetSheetNo
        /// to draw a fresh sheet number for each row.
        /// </summary>
        protected ImportDataBll _impBll = new ImportDataBll();

        public string checkerrormessage = "";

        /// <summary>
        /// First sheet of the last branch workbook that ImportData opened. The field is static, so
        /// every instance of this form shares it and it keeps its value after the form closes. It
        /// stays null until a branch import reaches the sheet; lklBranch_LinkClicked tests for null
        /// before showing it.
        /// </summary>
        private static ISheet branchSheet;

        /// <summary>
        /// Brand counterpart of branchSheet, set in the brand block of ImportData and read by
        /// lklBrand_LinkClicked.
        /// </summary>
        private static ISheet brandSheet;

        /// <summary>
        /// Item-class sheet from the last class import, read by lklClass_LinkClicked.
        /// </summary>
        private static ISheet ClassSheet;

        /// <summary>
        /// Supplier sheet from the last supplier import, read by lklSupcust_LinkClicked.
        /// </summary>
        private static ISheet SupcustSheet;

        /// <summary>
        /// Item sheet from the last item import, read by lklItem_LinkClicked.
        /// </summary>
        private static ISheet ItemSheet;

        /// <summary>
        /// Customer sheet from the last customer import, read by lklCustomer_LinkClicked.
        /// </summary>
        private static ISheet CustomerSheet;

        /// <summary>
        /// Member sheet from the last member import, read by lklVip_LinkClicked.
        /// </summary>
        private static ISheet VipSheet;

        /// <summary>
        /// Stored-value sheet from the last stored-value import, read by lklStored_LinkClicked.
        /// </summary>
        private static ISheet StoredSheet;

        /// <summary>
        /// Designer container. The three ButtonEx buttons are constructed with it, so Dispose
        /// releases them together with it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Category checkboxes. CheckInput requires at least one of these or chbStored to be
        /// ticked. ImportData processes a category only when its box is ticked and its path text is
        /// non-blank.
        /// </summary>
        private CheckBox chbBrand;

        private CheckBox chbSupcust;

        private CheckBox chbClass;

        private CheckBox chbItem;

        private CheckBox chbCustomer;

        private CheckBox chbVip;

        private CheckBox chbBranch;

        /// <summary>
        /// Path of the branch workbook. The box is read-only in the designer, so it is set only by
        /// btnQtyFile1_Click, which clears it again when the extension is not XLS or XLSX.
        /// </summary>
        private TextBox txtBranch;

        private Button btnQtyFile1;

        /// <summary>
        /// Progress bar driven only through ShowMessageProg. That method rounds the running
        /// percentage and clamps values above 100 before assigning them.
        /// </summary>
        private ProgressBar prbPrecent;

        private Button btnQtyFile2;

        private TextBox txtBrand;

        private Button btnQtyFile3;

        private TextBox txtClass;

        private Button btnQtyFile4;

        private TextBox txtSupcust;

        private Button btnQtyFile5;

        private TextBox txtItem;

        private Button btnQtyFile6;

        private TextBox txtCustomer;

        private Button btnQtyFile7;

        private TextBox txtVip;

        /// <summary>
        /// Action buttons. Both click handlers disable them, together with btnCancel, while a check
        /// or an import runs.
        /// </summary>
        private ButtonEx btnCheck;

        private ButtonEx btnImport;

        /// <summary>
        /// Clear-first options. When one is ticked, ImportData empties that category's main table
        /// after CreateTable and before the workbook is opened.
        /// </summary>
        private CheckBox chkBranchDel;

        private CheckBox chkBrandDel;

        private CheckBox chkClassDel;

        private CheckBox chkSupcustDel;

        private CheckBox chkItemDel;

        private CheckBox chkCustomerDel;

        private CheckBox chkVipDel;

        private Label label1;

        /// <summary>
        /// Result links. ImportData writes a summary into each label's text, and each click handler
        /// decides what to open by searching that same text.
        /// </summary>
        private LinkLabel lklBranch;

        private LinkLabel lklBrand;

        private LinkLabel lklSupcust;

        private LinkLabel lklItem;

        private LinkLabel lklCustomer;

        private LinkLabel lklVip;

        private LinkLabel lklClass;

        /// <summary>
        /// Status line next to the progress bar; ShowMessageProg writes the current step message
        /// into it.
        /// </summary>
        public Label lblTips;

        private ButtonEx btnCancel;

        private Label label2;

        /// <summary>
        /// Masked entry that CheckInput compares against today's date written as digits (four-digit
        /// year, then zero-padded month and day).
        /// </summary>
        private TextBox txtPassWord;

        /// <summary>
        /// Stored-value controls. They follow the same pattern as the other categories, but
        /// CheckInput does not test this path, and the clear-first box truncates two tables instead
        /// of one.
        /// </summary>
        private LinkLabel lklStored;

        private CheckBox chbStoredDel;

        private Button btnQtyFile8;

        private TextBox txtStored;

        private CheckBox chbStored;

        /// <summary>
        /// Signature of ShowMessageProg. It lets that method re-invoke itself through BeginInvoke,
        /// and lets ImportData call it through a local variable.
        /// </summary>
        private delegate void MyThreadMessageProg(string message, decimal value);

        /// <summary>
        /// InitializeComponent must run first, because it sets Text to the form title that is then
        /// copied into FrmFunName.
        /// </summary>
        public FrmImportData()
        {
            this.InitializeComponent();
            base.FrmFunName = this.Text;
        }

        /// <summary>
        /// Validation entry point. After CheckInput passes, the three buttons are disabled while
        /// ChkImportData runs on the UI thread, and re-enabled afterwards. A click that arrives in
        /// the meantime finds the buttons disabled.
        /// </summary>
        private void btnCheck_Click(object sender, System.EventArgs e)
        {
            if (!this.CheckInput())
            {
                return;
            }
            this.btnCheck.Enabled = false;
            this.btnImport.Enabled = false;
            this.btnCancel.Enabled = false;
            this.ChkImportData();
            this.btnCheck.Enabled = true;
            this.btnImport.Enabled = true;
            this.btnCancel.Enabled = true;
        }
        /// <summary>
        /// Import entry point. It uses the same CheckInput gate as the check button, then asks for
        /// confirmation, runs ImportData, and finally offers an optional follow-up inspection.
        /// </summary>
        private void btnImport_Click(object sender, System.EventArgs e)
        {
            if (!this.CheckInput())
            {
                return;
            }
            // Cancel is the default button, so pressing Enter does not start an import. This
            // prompt asks the user to confirm that validation passed; nothing in this method looks
            // at the result of an earlier check.
            DialogResult dialogResult = MessageBox.Show("导入数据前请确定数据校验已经通过，是否继续？", Datafunc.AppTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.OK)
            {
                this.btnCheck.Enabled = false;
                this.btnImport.Enabled = false;
                this.btnCancel.Enabled = false;
                // ImportData catches every exception inside itself, so control always returns here
                // and the buttons are re-enabled even after a failed import.
                this.ImportData();
                this.btnCheck.Enabled = true;
                this.btnImport.Enabled = true;
                this.btnCancel.Enabled = true;
                // Second prompt, shown after every import whether or not rows failed; it again
                // defaults to Cancel.
                DialogResult dialogResult2 = MessageBox.Show("是否要进行档案异常检查？", Datafunc.AppTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (dialogResult2 == DialogResult.OK)
                {
                    base.Cursor = Cursors.WaitCursor;
                    // The inspection form is created by assembly and type name through reflection,
                    // so this project needs no compile-time reference to it. A missing assembly or
                    // type throws here, and this handler has no catch for that.
                    Form form = (Form)System.Reflection.Assembly.Load("EVMETOR.eShop.Inspection").CreateInstance("EVMETOR.eShop.Inspection.BaseDocCheck");
                    form.MdiParent = this.ParentForm;
                    form.ShowDialog();
                    form.Dock = DockStyle.Fill;
                    base.Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Browse handler for the branch workbook. The check takes the text after the last dot and
        /// upper-cases it: "stores.xlsx" yields "XLSX" and passes. A name with no dot yields the
        /// whole name (LastIndexOf returns -1, so Substring starts at 0) and fails. On failure the
        /// box is cleared and focus returns to the button. Cancelling the dialog keeps the earlier
        /// path.
        /// </summary>
        private void btnQtyFile1_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtBranch.Text = openFileDialog.FileName;
                string text = this.txtBranch.Text.Substring(this.txtBranch.Text.LastIndexOf('.') + 1).ToUpper();
                if (text != "XLS" && text != "XLSX")
                {
                    MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                    this.txtBranch.Text = "";
                    this.btnQtyFile1.Focus();
                }
            }
        }
        /// <summary>
        /// Same extension rule as btnQtyFile1_Click, filling txtBrand; an invalid pick clears the
        /// box.
        /// </summary>
        private void btnQtyFile2_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtBrand.Text = openFileDialog.FileName;
                string text = this.txtBrand.Text.Substring(this.txtBrand.Text.LastIndexOf('.') + 1).ToUpper();
                if (text != "XLS" && text != "XLSX")
                {
                    MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                    this.txtBrand.Text = "";
                    this.btnQtyFile2.Focus();
                }
            }
        }
        /// <summary>
        /// Same extension rule, filling txtClass for the item-class import.
        /// </summary>
        private void btnQtyFile3_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtClass.Text = openFileDialog.FileName;
                string text = this.txtClass.Text.Substring(this.txtClass.Text.LastIndexOf('.') + 1).ToUpper();
                if (text != "XLS" && text != "XLSX")
                {
                    MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                    this.txtClass.Text = "";
                    this.btnQtyFile3.Focus();
                }
            }
        }
        /// <summary>
        /// Same extension rule, filling txtSupcust for the supplier import.
        /// </summary>
        private void btnQtyFile4_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtSupcust.Text = openFileDialog.FileName;
                string text = this.txtSupcust.Text.Substring(this.txtSupcust.Text.LastIndexOf('.') + 1).ToUpper();
                if (text != "XLS" && text != "XLSX")
                {
                    MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                    this.txtSupcust.Text = "";
                    this.btnQtyFile4.Focus();
                }
            }
        }
        /// <summary>
        /// Same extension rule, filling txtItem for the item import.
        /// </summary>
        private void btnQtyFile5_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtItem.Text = openFileDialog.FileName;
                string text = this.txtItem.Text.Substring(this.txtItem.Text.LastIndexOf('.') + 1).ToUpper();
                if (text != "XLS" && text != "XLSX")
                {
                    MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                    this.txtItem.Text = "";
                    this.btnQtyFile5.Focus();
                }
            }
        }
        /// <summary>
        /// Same extension rule, filling txtCustomer for the customer import.
        /// </summary>
        private void btnQtyFile6_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtCustomer.Text = openFileDialog.FileName;
                string text = this.txtCustomer.Text.Substring(this.txtCustomer.Text.LastIndexOf('.') + 1).ToUpper();
                if (text != "XLS" && text != "XLSX")
                {
                    MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                    this.txtCustomer.Text = "";
                    this.btnQtyFile6.Focus();
                }
            }
        }
        /// <summary>
        /// Same extension rule, filling txtVip for the member import.
        /// </summary>
        private void btnQtyFile7_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtVip.Text = openFileDialog.FileName;
                string text = this.txtVip.Text.Substring(this.txtVip.Text.LastIndexOf('.') + 1).ToUpper();
                if (text != "XLS" && text != "XLSX")
                {
                    MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                    this.txtVip.Text = "";
                    this.btnQtyFile7.Focus();
                }
            }
        }
        /// <summary>
        /// Same extension rule, filling txtStored for the stored-value import.
        /// </summary>
        private void btnQtyFile8_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtStored.Text = openFileDialog.FileName;
                string text = this.txtStored.Text.Substring(this.txtStored.Text.LastIndexOf('.') + 1).ToUpper();
                if (text != "XLS" && text != "XLSX")
                {
                    MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                    this.txtStored.Text = "";
                    this.btnQtyFile8.Focus();
                }
            }
        }
        /// <summary>
        /// The label text doubles as a state flag. Text containing the error phrase is tested first
        /// and opens the log folder. Otherwise, text containing 导入 opens the stored branch sheet in
        /// FormEndData; every summary that ImportData writes contains that word.
        /// </summary>
        private void lklBranch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.lklBranch.Text.Contains("错误,请查看日志"))
            {
                try
                {
                    // The log folder is the "log" directory under the application base directory.
                    // If the folder does not exist, nothing happens and no message is shown.
                    // Failures from Process.Start are reported in a message box instead of
                    // propagating.
                    string text = System.AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(text) && text.Trim() != "")
                    {
                        text += "log";
                        if (Directory.Exists(text))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", text);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                return;
            }
            if (this.lklBranch.Text.Contains("导入") && FrmImportData.branchSheet != null)
            {
                // LastRowNum is the zero-based index of the last row, so a value above 0 means at
                // least one row exists beyond header row 0.
                int lastRowNum = FrmImportData.branchSheet.LastRowNum;
                if (lastRowNum > 0)
                {
                    FormEndData formEndData = new FormEndData(FrmImportData.branchSheet, "branch");
                    formEndData.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Same two-way dispatch as lklBranch_LinkClicked, using brandSheet and passing "brand" to
        /// FormEndData.
        /// </summary>
        private void lklBrand_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.lklBrand.Text.Contains("错误,请查看日志"))
            {
                try
                {
                    string text = System.AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(text) && text.Trim() != "")
                    {
                        text += "log";
                        if (Directory.Exists(text))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", text);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                return;
            }
            if (this.lklBrand.Text.Contains("导入") && FrmImportData.brandSheet != null)
            {
                int lastRowNum = FrmImportData.brandSheet.LastRowNum;
                if (lastRowNum > 0)
                {
                    FormEndData formEndData = new FormEndData(FrmImportData.brandSheet, "brand");
                    formEndData.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Same dispatch for suppliers, passing SupcustSheet and "Supcust".
        /// </summary>
        private void lklSupcust_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.lklSupcust.Text.Contains("错误,请查看日志"))
            {
                try
                {
                    string text = System.AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(text) && text.Trim() != "")
                    {
                        text += "log";
                        if (Directory.Exists(text))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", text);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                return;
            }
            if (this.lklSupcust.Text.Contains("导入") && FrmImportData.SupcustSheet != null)
            {
                int lastRowNum = FrmImportData.SupcustSheet.LastRowNum;
                if (lastRowNum > 0)
                {
                    FormEndData formEndData = new FormEndData(FrmImportData.SupcustSheet, "Supcust");
                    formEndData.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Same dispatch for items, passing ItemSheet and "Item".
        /// </summary>
        private void lklItem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.lklItem.Text.Contains("错误,请查看日志"))
            {
                try
                {
                    string text = System.AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(text) && text.Trim() != "")
                    {
                        text += "log";
                        if (Directory.Exists(text))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", text);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                return;
            }
            if (this.lklItem.Text.Contains("导入") && FrmImportData.ItemSheet != null)
            {
                int lastRowNum = FrmImportData.ItemSheet.LastRowNum;
                if (lastRowNum > 0)
                {
                    FormEndData formEndData = new FormEndData(FrmImportData.ItemSheet, "Item");
                    formEndData.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Same dispatch for customers, passing CustomerSheet and "Customer".
        /// </summary>
        private void lklCustomer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.lklCustomer.Text.Contains("错误,请查看日志"))
            {
                try
                {
                    string text = System.AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(text) && text.Trim() != "")
                    {
                        text += "log";
                        if (Directory.Exists(text))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", text);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                return;
            }
            if (this.lklCustomer.Text.Contains("导入") && FrmImportData.CustomerSheet != null)
            {
                int lastRowNum = FrmImportData.CustomerSheet.LastRowNum;
                if (lastRowNum > 0)
                {
                    FormEndData formEndData = new FormEndData(FrmImportData.CustomerSheet, "Customer");
                    formEndData.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Same dispatch for members, passing VipSheet and "Vip".
        /// </summary>
        private void lklVip_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.lklVip.Text.Contains("错误,请查看日志"))
            {
                try
                {
                    string text = System.AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(text) && text.Trim() != "")
                    {
                        text += "log";
                        if (Directory.Exists(text))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", text);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                return;
            }
            if (this.lklVip.Text.Contains("导入") && FrmImportData.VipSheet != null)
            {
                int lastRowNum = FrmImportData.VipSheet.LastRowNum;
                if (lastRowNum > 0)
                {
                    FormEndData formEndData = new FormEndData(FrmImportData.VipSheet, "Vip");
                    formEndData.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Same dispatch for stored-value items, passing StoredSheet and "Stored".
        /// </summary>
        private void lklStored_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.lklStored.Text.Contains("错误,请查看日志"))
            {
                try
                {
                    string text = System.AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(text) && text.Trim() != "")
                    {
                        text += "log";
                        if (Directory.Exists(text))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", text);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                return;
            }
            if (this.lklStored.Text.Contains("导入") && FrmImportData.StoredSheet != null)
            {
                int lastRowNum = FrmImportData.StoredSheet.LastRowNum;
                if (lastRowNum > 0)
                {
                    FormEndData formEndData = new FormEndData(FrmImportData.StoredSheet, "Stored");
                    formEndData.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Same dispatch for item classes, passing ClassSheet and "Class".
        /// </summary>
        private void lklClass_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.lklClass.Text.Contains("错误,请查看日志"))
            {
                try
                {
                    string text = System.AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(text) && text.Trim() != "")
                    {
                        text += "log";
                        if (Directory.Exists(text))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", text);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                return;
            }
            if (this.lklClass.Text.Contains("导入") && FrmImportData.ClassSheet != null)
            {
                int lastRowNum = FrmImportData.ClassSheet.LastRowNum;
                if (lastRowNum > 0)
                {
                    FormEndData formEndData = new FormEndData(FrmImportData.ClassSheet, "Class");
                    formEndData.ShowDialog();
                }
            }
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            base.Close();
        }
        /// <summary>
        /// Empty Click handlers wired in InitializeComponent. Ticking a box only changes Checked,
        /// which CheckInput and ImportData read later.
        /// </summary>
        private void chbBranch_Click(object sender, System.EventArgs e)
        {
            
        }
        private void chbBrand_Click(object sender, System.EventArgs e)
        {
            
        }
        private void chbClass_Click(object sender, System.EventArgs e)
        {
            
        }
        private void chbSupcust_Click(object sender, System.EventArgs e)
        {
            
        }
        private void chbItem_Click(object sender, System.EventArgs e)
        {
            
        }
        private void chbCustomer_Click(object sender, System.EventArgs e)
        {
            
        }
        private void chbVip_Click(object sender, System.EventArgs e)
        {
            
        }
        /// <summary>
        /// Updates the progress bar and the status line from any thread. It posts itself to the UI
        /// thread when needed; otherwise it writes the values directly. ImportData calls it from
        /// the UI thread, so in this form the direct branch runs.
        /// </summary>
        private void ShowMessageProg(string message, decimal value)
        {
            if (this.prbPrecent.InvokeRequired)
            {
                // BeginInvoke queues the call and returns without waiting, so a background caller
                // continues before the bar changes.
                FrmImportData.MyThreadMessageProg method = new FrmImportData.MyThreadMessageProg(this.ShowMessageProg);
                base.BeginInvoke(method, new object[]
				{
					message, 
					value
				});
            }
            else
            {
                // Math.Round on a decimal rounds halves to even, so 12.5 becomes 12 and 13.5
                // becomes 14. Anything above 100 is cut to 100 before it reaches the bar.
                int percent = SIString.TryInt(System.Math.Round(value, 0));
                this.prbPrecent.Value = ((percent > 100) ? 100 : percent);
                this.lblTips.Text = message;
                // Refresh repaints the label at once. ImportData runs inside a click handler and
                // does not pump messages, so without this the text would change only when the
                // whole import ends.
                this.lblTips.Refresh();
            }
        }
        /// <summary>
        /// Opens the file read-only and lets NPOI's WorkbookFactory choose the HSSF or XSSF reader,
        /// so both .xls and .xlsx work. Create reads the stream into memory, so the workbook stays
        /// usable after the using block disposes the stream. A missing or locked file throws here,
        /// and ImportData's outer handler catches it.
        /// </summary>
        private IWorkbook InitializeWorkbook(string path)
        {
            using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                return WorkbookFactory.Create(fileStream);
            }
        }
        /// <summary>
        /// Repairs the end of a value whose quotes were already doubled for a SQL literal. It
        /// counts the run of quotes at the end. If the count is odd, it drops one quote so they
        /// stay paired. Example: ab'' has two and is unchanged, while ab''' has three and becomes
        /// ab''. Null and empty input are returned as they are.
        /// </summary>
        private static string KeepQuotePairs(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            int count = 0;
            // The length bound stops the loop on a value made only of quotes: ''' counts 3 and
            // comes back as ''.
            while (count < text.Length && text[text.Length - 1 - count] == '\'')
            {
                count++;
            }
            return (count % 2 == 0) ? text : text.Substring(0, text.Length - 1);
        }
        /// <summary>
        /// Treats a row as empty when it is null or when every cell within the header's width is
        /// blank. ImportData skips such rows without counting them and without writing any SQL for
        /// them.
        /// </summary>
        public bool IsRowEmpty(ISheet sheet, IRow row)
        {
            if (row == null)
            {
                return true;
            }
            int blankCount = 0;
            // The width comes from header row 0, not from the row being tested, so cells to the
            // right of the last header column never affect the result. The sheet must have a row
            // 0.
            for (int i = 0; i < System.Convert.ToInt32(sheet.GetRow(0).LastCellNum.ToString()); i++)
            {
                // Spaces are removed before the test, so a cell holding only spaces counts as
                // blank. Doubling quotes does not change whether a value is empty.
                string cellText = Datafunc.GetCellValue(row.GetCell(i)).Replace("'", "''").Replace(" ", "").Trim();
                if (cellText == "")
                {
                    blankCount++;
                }
            }
            // The counts are compared as strings, which here is the same as integer equality.
            // Example: a header 10 cells wide and 10 blank cells gives true.
            return blankCount.ToString() == sheet.GetRow(0).LastCellNum.ToString();
        }
        /// <summary>
        /// Imports each ticked category with a path, in a fixed order. For each one it calls
        /// CreateTable, optionally clears the main table, and reads the first sheet from row 1 on.
        /// Each non-empty row becomes T-SQL that inserts into the main table when the key is new,
        /// and otherwise into the error table with the Excel row number. A row that fails
        /// validation goes straight to the error table. The SQL is flushed every Datafunc.InsertRow
        /// sheet rows. The link label then shows the row count and getErrorCount's total.
        /// </summary>
        private void ImportData()
        {
            try
            {
                // Local delegate bound to ShowMessageProg. Because this method runs on the UI
                // thread, each call updates the controls directly.
                FrmImportData.MyThreadMessageProg mtp = new FrmImportData.MyThreadMessageProg(this.ShowMessageProg);
                // The branch import runs only when its box is ticked and its path is non-blank;
                // the other categories use the same test.
                if (this.chbBranch.Checked && this.txtBranch.Text.Trim() != "")
                {
                    mtp("正在进行门店仓库导入...", 0);
                    // Head of the per-row statement. {0} becomes the row's branch code, so the
                    // insert runs only when that code is not yet in t_bd_branch_info. The values
                    // list and an else branch are appended for each row.
                    string format = "if not exists(select branch_no from t_bd_branch_info where branch_no='{0}') \r\n                                insert into t_bd_branch_info\r\n                                (branch_no,branch_name,trade_type,price_option,branch_man,[address],zip\r\n                                ,branch_email,branch_tel,branch_fax,branch_clsno,display_flag)";
                    // Error-table insert with the same columns plus a leading rowid, which
                    // receives the Excel row number.
                    string format_error = " INSERT INTO t_bd_branch_info_error\r\n                               ([rowid],branch_no,branch_name,trade_type,price_option,branch_man,[address],zip\r\n                                ,branch_email,branch_tel,branch_fax,branch_clsno,display_flag)";
                    string sql = "delete from t_bd_branch_info;";
                    // CreateTable runs before the optional delete and before the file is opened,
                    // so it happens even if the workbook later fails to load.
                    this._impBll.CreateTable("branch");
                    // The delete runs before the workbook opens. If the file then throws, the main
                    // table is left empty and no rows are added.
                    if (this.chkBranchDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(sql);
                    }
                    IWorkbook workbook = this.InitializeWorkbook(this.txtBranch.Text.Trim());
                    ISheet sheetAt = workbook.GetSheetAt(0);
                    // Kept in the static field so lklBranch_LinkClicked can show the sheet after
                    // the import.
                    FrmImportData.branchSheet = sheetAt;  
                    System.Collections.IEnumerator rowEnumerator = sheetAt.GetRowEnumerator();
                    StringBuilder stringBuilder = new StringBuilder();
                    int num = 0;
                    // Row 0 is the header. Its LastCellNum (one past the last cell index) sets the
                    // width for every data row. A missing header row throws, and the outer catch
                    // handles it.
                    IRow row = sheetAt.GetRow(0);
                    int lastRowNum = sheetAt.LastRowNum;
                    int lastCellNum = row.LastCellNum;
                    int num2 = 0;
                    decimal d = 0m;
                    // Progress step per sheet row: 100 divided by the last row index. Example:
                    // lastRowNum 400 gives 0.25 per row, which adds up to 100 over rows 1 to 400.
                    decimal d2 = SIString.TryDec(100) / SIString.TryDec(lastRowNum, 1m);
                    // Holds the current row's branch code for the existence test. It is declared
                    // outside the loop, so it keeps the last value assigned.
                    string text = "";
                    // Starting at FirstRowNum + 1 skips the header row. The upper bound is
                    // inclusive because LastRowNum is an index, not a count.
                    for (int i = sheetAt.FirstRowNum + 1; i <= lastRowNum; i++)
                    {
                        IRow row2 = sheetAt.GetRow(i);
                        if (!this.IsRowEmpty(sheetAt, row2))
                        {
                            // num2 counts every non-empty row, valid or not, and is the total
                            // shown in the summary.
                            num2++;
                            bool flag = false;
                            if (row2 != null)
                            {
                                StringBuilder stringBuilder2 = new StringBuilder();
                                // Cells are read from the row's first cell up to the header width.
                                // The switch on the index decides which column each value fills;
                                // indexes above 9 match no case and add nothing.
                                for (int j = row2.FirstCellNum; j < lastCellNum; j++)
                                {
                                    // Quotes are doubled so the value can sit inside a
                                    // single-quoted SQL literal.
                                    string cellValue = Datafunc.GetCellValue(row2.GetCell(j)).Replace("'", "''");
                                    mtp("门店仓库内容导入中", d);
                                    string key;
                                    switch (key = j.ToString())
                                    {
                                        case "0":
                                            text = SIString.TryStr(cellValue).Trim();
                                            // The branch code must be exactly 4 or 6 characters
                                            // and pass SIString.IsNumAbc. For example, 0101 is
                                            // accepted and 01 is flagged. A flagged row still
                                            // builds its full values list for the error table.
                                            if ((text.Length != 4 && text.Length != 6) || !SIString.IsNumAbc(text))
                                            {
                                                flag = true;
                                            }
                                            // Each text field passes through SIString.GetString
                                            // with a per-column limit (6 here) and then
                                            // KeepQuotePairs, which keeps the quotes balanced.
                                            stringBuilder2.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text, 6)));
                                            break;
                                        case "1":
                                            {
                                                // A blank branch name flags the row.
                                                string text2 = SIString.TryStr(cellValue);
                                                if (text2 == "")
                                                {
                                                    flag = true;
                                                }
                                                stringBuilder2.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text2, 30)));
                                                break;
                                            }
                                        case "2":
                                            {
                                                // A blank trade_type flags the row; the value is
                                                // limited to 1 character.
                                                string text3 = SIString.TryStr(cellValue);
                                                if (text3 == "")
                                                {
                                                    flag = true;
                                                }
                                                stringBuilder2.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text3, 1)));
                                                break;
                                            }
                                        case "3":
                                            {
                                                // A blank price_option is written as "3"; any other
                                                // value is limited to 1 character.
                                                string text4 = "3";
                                                if (SIString.TryStr(cellValue) != "")
                                                {
                                                    text4 = SIString.TryStr(cellValue);
                                                }
                                                stringBuilder2.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text4, 1)));
                                                break;
                                            }
                                        case "4":
                                            // Remaining branch columns are free text with fixed
                                            // limits: contact 16, address 254, zip 10, email 40,
                                            // phone 50, fax 18.
                                            stringBuilder2.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 16)));
                                            break;
                                        case "5":
                                            stringBuilder2.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 254)));
                                            break;
                                        case "6":
                                            stringBuilder2.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 10)));
                                            break;
                                        case "7":
                                            stringBuilder2.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 40)));
                                            break;
                                        case "8":
                                            stringBuilder2.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 50)));
                                            break;
                                        case "9":
                                            stringBuilder2.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 18)));
                                            break;
                                    }
                                }
                                // Drops the trailing comma, then supplies branch_clsno '00' and
                                // display_flag '1' and closes the statement. Ten cells plus these
                                // two match the twelve columns listed.
                                stringBuilder2.Length--;
                                stringBuilder2.Append(",'00','1');");
                                if (!flag)
                                {
                                    // Valid row: the insert runs if the code is new, otherwise the
                                    // else branch sends the same values to the error table.
                                    // Duplicates therefore show up in the error count.
                                    stringBuilder.AppendFormat(format, text);
                                    stringBuilder.Append(" values (");
                                    stringBuilder.Append(stringBuilder2.ToString());
                                    stringBuilder.Append(" else ");
                                    stringBuilder.Append(format_error);
                                    // rowid is the zero-based index plus one, which is the row
                                    // number Excel shows; index 4 is stored as row 5.
                                    stringBuilder.Append(" values ('" + (i + 1) + "',");
                                    stringBuilder.Append(stringBuilder2.ToString());
                                }
                                else
                                {
                                    // A flagged row is written only to the error table.
                                    stringBuilder.Append(format_error);
                                    stringBuilder.Append(" values ('" + (i + 1) + "',");
                                    stringBuilder.Append(stringBuilder2.ToString());
                                }
                            }
                        }
                        // Batches are cut by sheet index, not by statement count. Empty rows still
                        // advance i, and the last row always flushes whatever is left.
                        if (i % Datafunc.InsertRow == 0 || i == lastRowNum)
                        {
                            if (stringBuilder.Length > 0)
                            {
                                // num adds up the values returned by ExecuteSql; the summary uses
                                // num2 and the error count, not this value.
                                num += DBCommon.db.ExecuteSql(stringBuilder.ToString());
                                stringBuilder.Length = 0;
                            }
                        }
                        // The progress step is added for empty rows too, so the bar reaches about
                        // 100 by the last row.
                        d += d2;
                        mtp("门店仓库内容导入中", d);
                    }
                    mtp("门店仓库内容导入完成", 100m);
                    // Default summary. It is replaced below when the error table holds rows.
                    this.lklBranch.Text = "门店仓库内容导入无误,共" + num2 + "条！";
                    // Imported equals non-empty rows minus error-table rows. Example: 120 rows
                    // with 7 error rows shows 113 imported and 7 errors.
                    int errorCount = this._impBll.getErrorCount("branch");
                    if (errorCount != 0)
                    {
                        this.lklBranch.Text = string.Concat(new object[]
						{
							"数据共", 
							num2, 
							"条,其中导入", 
							num2 - errorCount, 
							"条，异常", 
							errorCount, 
							"条！"
						});
                        // The log entry is written only when there are errors.
                        LogDal.SaveLog("门店仓库内容导入，共导入" + (num2 - errorCount) + "条", LogType.Info, "门店仓库数据导入", "I", "", "eShop实施导入工具");
                    }
                }
                // Brand import. It follows the branch flow, using two columns and no constant
                // columns.
                if (this.chbBrand.Checked && this.txtBrand.Text.Trim() != "")
                {
                    mtp("正在进行商品品牌导入...", 0);
                    // The existence test uses the brand code in item_brand.
                    string format2 = "if not exists(select item_brand from t_bd_item_brand where item_brand='{0}') \r\n                                insert into t_bd_item_brand\r\n                                (item_brand,item_brandname)";
                    string format_error2 = " INSERT INTO t_bd_item_brand_error\r\n                               ([rowid],item_brand,item_brandname)";
                    string sql2 = "delete from t_bd_item_brand;";
                    this._impBll.CreateTable("brand");
                    if (this.chkBrandDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(sql2);
                    }
                    IWorkbook workbook2 = this.InitializeWorkbook(this.txtBrand.Text.Trim());
                    ISheet sheetAt2 = workbook2.GetSheetAt(0);
                    FrmImportData.brandSheet = sheetAt2; 
                    System.Collections.IEnumerator rowEnumerator2 = sheetAt2.GetRowEnumerator();
                    StringBuilder stringBuilder3 = new StringBuilder();
                    int num3 = 0;
                    IRow row3 = sheetAt2.GetRow(0);
                    int lastRowNum2 = sheetAt2.LastRowNum;
                    int lastCellNum2 = row3.LastCellNum;
                    int num4 = 0;
                    decimal d3 = 0m;
                    decimal d4 = SIString.TryDec(100) / SIString.TryDec(lastRowNum2, 1m);
                    string text5 = "";
                    for (int k = sheetAt2.FirstRowNum + 1; k <= lastRowNum2; k++)
                    {
                        IRow row4 = sheetAt2.GetRow(k);
                        if (!this.IsRowEmpty(sheetAt2, row4))
                        {
                            num4++;
                            bool flag2 = false;
                            if (row4 != null)
                            {
                                StringBuilder stringBuilder4 = new StringBuilder();
                                for (int l = row4.FirstCellNum; l < lastCellNum2; l++)
                                {
                                    string cellValue2 = Datafunc.GetCellValue(row4.GetCell(l)).Replace("'", "''");
                                    mtp("商品品牌内容导入中", d3);
                                    string key2;
                                    // An if/else replaces the switch; only columns 0 and 1 are
                                    // used, and wider sheets are ignored past them.
                                    if ((key2 = l.ToString()) != null && key2 == "0")
                                    {

                                        text5 = SIString.TryStr(cellValue2).Trim();
                                        // The brand code must be 1 to 6 characters of the IsNumAbc
                                        // kind. A1 passes, while an empty code or ABCDEFG is
                                        // flagged.
                                        if (text5.Length > 6 || !SIString.IsNumAbc(text5) || text5.Length < 1)
                                        {
                                            flag2 = true;
                                        }
                                        stringBuilder4.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text5, 6)));
                                    }
                                    else if (key2 == "1")
                                    {
                                        // A blank brand name flags the row; names are limited to
                                        // 20 characters.
                                        string text6 = SIString.TryStr(cellValue2);
                                        if (text6 == "")
                                        {
                                            flag2 = true;
                                        }
                                        stringBuilder4.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text6, 20)));
                                    }
                                }
                                stringBuilder4.Length--;
                                // Closes the values list with no constant columns, matching the
                                // two brand columns.
                                stringBuilder4.Append(");");
                                if (!flag2)
                                {
                                    stringBuilder3.AppendFormat(format2, text5);
                                    stringBuilder3.Append(" values (");
                                    stringBuilder3.Append(stringBuilder4.ToString());
                                    stringBuilder3.Append(" else ");
                                    stringBuilder3.Append(format_error2);
                                    // The Excel row number goes into rowid, as for branches.
                                    stringBuilder3.Append(" values ('" + (k + 1) + "',");
                                    stringBuilder3.Append(stringBuilder4.ToString());
                                }
                                else
                                {
                                    stringBuilder3.Append(format_error2);
                                    stringBuilder3.Append(" values ('" + (k + 1) + "',");
                                    stringBuilder3.Append(stringBuilder4.ToString());
                                }
                            }
                        }
                        // Same flush rule as branches: every InsertRow-th index and the last row.
                        if (k % Datafunc.InsertRow == 0 || k == lastRowNum2)
                        {
                            if (stringBuilder3.Length > 0)
                            {
                                num3 += DBCommon.db.ExecuteSql(stringBuilder3.ToString());
                                stringBuilder3.Length = 0;
                            }
                        }
                        d3 += d4;
                        mtp("商品品牌内容导入中", d3);
                    }
                    mtp("商品品牌内容导入完成", 100m);
                    this.lklBrand.Text = "商品品牌内容导入无误,共" + num4 + "条！";
                    // Summary and log follow the same rows-minus-errors rule as branches.
                    int errorCount2 = this._impBll.getErrorCount("brand");
                    if (errorCount2 != 0)
                    {
                        this.lklBrand.Text = string.Concat(new object[]
						{
							"数据共", 
							num4, 
							"条,其中导入", 
							num4 - errorCount2, 
							"条，异常", 
							errorCount2, 
							"条！"
						});
                        LogDal.SaveLog("商品品牌导入，共导入" + (num4 - errorCount2) + "条", LogType.Info, "商品品牌数据导入", "I", "", "eShop实施导入工具");
                    }
                }
                // Item-class import, which also derives each class's parent.
                if (this.chbClass.Checked && this.txtClass.Text.Trim() != "")
                {
                    mtp("正在进行商品类别导入...", 0);
                    // The existence test uses item_clsno; cls_parent is filled from the code
                    // itself rather than from a cell.
                    string format3 = "if not exists(select item_clsno from t_bd_item_cls where item_clsno='{0}') \r\n                                insert into t_bd_item_cls\r\n                                (item_clsno,item_clsname,cls_parent)";
                    string format_error3 = " INSERT INTO t_bd_item_cls_error\r\n                               ([rowid],item_clsno,item_clsname,cls_parent)";
                    string sql3 = "delete from t_bd_item_cls;";
                    this._impBll.CreateTable("class");
                    if (this.chkClassDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(sql3);
                    }
                    IWorkbook workbook3 = this.InitializeWorkbook(this.txtClass.Text.Trim());
                    ISheet sheetAt3 = workbook3.GetSheetAt(0);
                    FrmImportData.ClassSheet = sheetAt3;      
                    System.Collections.IEnumerator rowEnumerator3 = sheetAt3.GetRowEnumerator();
                    StringBuilder stringBuilder5 = new StringBuilder();
                    int num5 = 0;
                    IRow row5 = sheetAt3.GetRow(0);
                    int lastRowNum3 = sheetAt3.LastRowNum;
                    int lastCellNum3 = row5.LastCellNum;
                    int num6 = 0;
                    decimal d5 = 0m;
                    decimal d6 = SIString.TryDec(100) / SIString.TryDec(lastRowNum3, 1m);
                    string text7 = "";
                    for (int m = sheetAt3.FirstRowNum + 1; m <= lastRowNum3; m++)
                    {
                        IRow row6 = sheetAt3.GetRow(m);
                        if (!this.IsRowEmpty(sheetAt3, row6))
                        {
                            num6++;
                            bool flag3 = false;
                            if (row6 != null)
                            {
                                StringBuilder stringBuilder6 = new StringBuilder();
                                for (int n = row6.FirstCellNum; n < lastCellNum3; n++)
                                {
                                    string cellValue3 = Datafunc.GetCellValue(row6.GetCell(n)).Replace("'", "''");
                                    mtp("商品类别内容导入中", d5);
                                    string key3;
                                    if ((key3 = n.ToString()) != null && key3 == "0")
                                    {

                                        text7 = SIString.TryStr(cellValue3).Trim();
                                        // A class code must have an even length from 2 to 12 and
                                        // pass IsNumAbc, so each two characters form one level.
                                        if ((text7.Length != 2 && text7.Length != 4 && text7.Length != 6 && text7.Length != 8 && text7.Length != 10 && text7.Length != 12) || !SIString.IsNumAbc(text7))
                                            flag3 = true;

                                        stringBuilder6.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text7, 12)));
                                    }
                                    else if (key3 == "1")
                                    {
                                        // A blank class name flags the row; names are limited to
                                        // 20 characters.
                                        string text8 = SIString.TryStr(cellValue3);
                                        if (text8 == "")
                                        {
                                            flag3 = true;
                                        }
                                        stringBuilder6.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text8, 20)));
                                    }
                                }
                                // The parent code is the class code minus its last two characters:
                                // 010203 gives 0102, and a two-character code gives an empty
                                // parent (top level). It is taken from the trimmed code, not from
                                // the limited copy.
                                stringBuilder6.Length--;
                                string text9 = "";
                                if (text7.Length > 2)
                                {
                                    text9 = KeepQuotePairs(text7.Substring(0, text7.Length - 2));
                                }
                                stringBuilder6.Append(string.Concat(new string[]
								{
									",'", 
									text9, 
									"');"
								}));
                                if (!flag3)
                                {
                                    // Same insert-or-error pattern, keyed on the row's class code.
                                    stringBuilder5.AppendFormat(format3, text7);
                                    stringBuilder5.Append(" values (");
                                    stringBuilder5.Append(stringBuilder6.ToString());
                                    stringBuilder5.Append(" else ");
                                    stringBuilder5.Append(format_error3);
                                    stringBuilder5.Append(" values ('" + (m + 1) + "',");
                                    stringBuilder5.Append(stringBuilder6.ToString());
                                }
                                else
                                {
                                    stringBuilder5.Append(format_error3);
                                    stringBuilder5.Append(" values ('" + (m + 1) + "',");
                                    stringBuilder5.Append(stringBuilder6.ToString());
                                }
                            }
                        }
                        // Same batch flush as the other categories.
                        if (m % Datafunc.InsertRow == 0 || m == lastRowNum3)
                        {
                            if (stringBuilder5.Length > 0)
                            {
                                num5 += DBCommon.db.ExecuteSql(stringBuilder5.ToString());
                                stringBuilder5.Length = 0;
                            }
                        }
                        d5 += d6;
                        mtp("商品类别内容导入中", d5);
                    }
                    mtp("商品类别内容导入完成", 100m);
                    this.lklClass.Text = "商品类别内容导入无误,共" + num6 + "条！";
                    // Class summary and log use the error count for "class".
                    int errorCount3 = this._impBll.getErrorCount("class");
                    if (errorCount3 != 0)
                    {
                        this.lklClass.Text = string.Concat(new object[]
						{
							"数据共", 
							num6, 
							"条,其中导入", 
							num6 - errorCount3, 
							"条，异常", 
							errorCount3, 
							"条！"
						});
                        LogDal.SaveLog("商品类别导入，共导入" + (num6 - errorCount3) + "条", LogType.Info, "商品类别数据导入", "I", "", "eShop实施导入工具");
                    }
                }
                // Supplier import into the shared t_bd_supcust_info table; supcust_flag 'S' marks
                // supplier rows.
                if (this.chbSupcust.Checked && this.txtSupcust.Text.Trim() != "")
                {
                    mtp("正在进行供应商信息导入...", 0);
                    // The existence test also filters supcust_flag='S', so a customer with the
                    // same code does not block a supplier.
                    string format4 = "if not exists(select supcust_no from t_bd_supcust_info where supcust_no='{0}' AND supcust_flag='S') \r\n                                insert into t_bd_supcust_info\r\n                                (supcust_no,sup_name,supcust_clsno,sup_man,sup_tel,sup_fax,mobile,zip,sup_addr,sup_acct_back,sup_acct_no,sup_tax_no,shopcard,supcust_flag,discount)";
                    string format_error4 = " INSERT INTO t_bd_supcust_info_error\r\n                               ([rowid],supcust_no,sup_name,supcust_clsno,sup_man,sup_tel,sup_fax,mobile,zip,sup_addr,sup_acct_back,sup_acct_no,sup_tax_no,shopcard,supcust_flag,discount)";
                    // The clear-first option removes only supplier rows and leaves customers in
                    // place.
                    string sql4 = "delete from t_bd_supcust_info where supcust_flag='S';";
                    this._impBll.CreateTable("supcust");
                    if (this.chkSupcustDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(sql4);
                    }
                    IWorkbook workbook4 = this.InitializeWorkbook(this.txtSupcust.Text.Trim());
                    ISheet sheetAt4 = workbook4.GetSheetAt(0);
                    FrmImportData.SupcustSheet = sheetAt4;       
                    System.Collections.IEnumerator rowEnumerator4 = sheetAt4.GetRowEnumerator();
                    StringBuilder stringBuilder7 = new StringBuilder();
                    int num7 = 0;
                    IRow row7 = sheetAt4.GetRow(0);
                    int lastRowNum4 = sheetAt4.LastRowNum;
                    int lastCellNum4 = row7.LastCellNum;
                    int num8 = 0;
                    decimal d7 = 0m;
                    decimal d8 = SIString.TryDec(100) / SIString.TryDec(lastRowNum4, 1m);
                    string text10 = "";
                    for (int num9 = sheetAt4.FirstRowNum + 1; num9 <= lastRowNum4; num9++)
                    {
                        IRow row8 = sheetAt4.GetRow(num9);
                        if (!this.IsRowEmpty(sheetAt4, row8))
                        {
                            num8++;
                            bool flag4 = false;
                            if (row8 != null)
                            {
                                StringBuilder stringBuilder8 = new StringBuilder();
                                for (int num10 = row8.FirstCellNum; num10 < lastCellNum4; num10++)
                                {
                                    string cellValue4 = Datafunc.GetCellValue(row8.GetCell(num10)).Replace("'", "''");
                                    mtp("供应商信息导入中", d7);
                                    string key4;
                                    switch (key4 = num10.ToString())
                                    {
                                        case "0":
                                            text10 = SIString.TryStr(cellValue4).Trim();
                                            // The supplier code must be 1 to 8 IsNumAbc
                                            // characters.
                                            if (text10.Length > 8 || !SIString.IsNumAbc(text10) || text10.Length < 1)
                                            {
                                                flag4 = true;
                                            }
                                            stringBuilder8.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text10, 8)));
                                            break;
                                        case "1":
                                            {
                                                // A blank name flags the row; names are limited to
                                                // 30 characters.
                                                string text11 = SIString.TryStr(cellValue4);
                                                if (text11 == "")
                                                {
                                                    flag4 = true;
                                                }
                                                stringBuilder8.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text11, 30)));
                                                break;
                                            }
                                        case "2":
                                            {
                                                // A blank class is replaced by QY and the row is
                                                // flagged. The error row therefore carries QY
                                                // instead of an empty class.
                                                string text12 = KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue4), 6));
                                                if (text12 == "")
                                                {
                                                    text12 = "QY";
                                                    flag4 = true;
                                                }
                                                stringBuilder8.AppendFormat("'{0}',", text12);
                                                break;
                                            }
                                        // Columns 3 to 5 share a limit of 18, column 6 allows 20,
                                        // 7 allows 10, 8 allows 80, and 9 to 12 allow 30.
                                        case "3":
                                        case "4":
                                        case "5":
                                            stringBuilder8.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue4), 18)));
                                            break;
                                        case "6":
                                            stringBuilder8.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue4), 20)));
                                            break;
                                        case "7":
                                            stringBuilder8.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue4), 10)));
                                            break;
                                        case "8":
                                            stringBuilder8.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue4), 80)));
                                            break;
                                        case "9":
                                        case "10":
                                        case "11":
                                        case "12":
                                            stringBuilder8.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue4), 30)));
                                            break;
                                    }
                                }
                                stringBuilder8.Length--;
                                // Appends supcust_flag 'S' and discount 1. Thirteen cells plus
                                // these two match the fifteen listed columns.
                                stringBuilder8.Append(",'S',1);");
                                if (!flag4)
                                {
                                    // Valid rows are inserted when the code is new among
                                    // suppliers; otherwise they go to the error table.
                                    stringBuilder7.AppendFormat(format4, text10);
                                    stringBuilder7.Append(" values (");
                                    stringBuilder7.Append(stringBuilder8.ToString());
                                    stringBuilder7.Append(" else ");
                                    stringBuilder7.Append(format_error4);
                                    stringBuilder7.Append(" values ('" + (num9 + 1) + "',");
                                    stringBuilder7.Append(stringBuilder8.ToString());
                                }
                                else
                                {
                                    stringBuilder7.Append(format_error4);
                                    stringBuilder7.Append(" values ('" + (num9 + 1) + "',");
                                    stringBuilder7.Append(stringBuilder8.ToString());
                                }
                            }
                        }
                        // Same batch flush rule.
                        if (num9 % Datafunc.InsertRow == 0 || num9 == lastRowNum4)
                        {
                            if (stringBuilder7.Length > 0)
                            {
                                num7 += DBCommon.db.ExecuteSql(stringBuilder7.ToString());
                                stringBuilder7.Length = 0;
                            }
                        }
                        d7 += d8;
                        mtp("供应商信息导入中", d7);
                    }
                    mtp("供应商信息导入完成", 100m);
                    this.lklSupcust.Text = "供应商信息导入无误,共" + num8 + "条！";
                    // The summary uses the "supcust" error count; the log entry is written only
                    // when it is non-zero.
                    int errorCount4 = this._impBll.getErrorCount("supcust");
                    if (errorCount4 != 0)
                    {
                        this.lklSupcust.Text = string.Concat(new object[]
						{
							"数据共", 
							num8, 
							"条,其中导入", 
							num8 - errorCount4, 
							"条，异常", 
							errorCount4, 
							"条！"
						});
                        LogDal.SaveLog("商品类别导入，共导入" + (num8 - errorCount4) + "条", LogType.Info, "供应商数据导入", "I", "", "eShop实施导入工具");
                    }
                }
                // Item import. It has the most columns; it cleans some fields, applies defaults,
                // and can write a second error row that carries notes.
                if (this.chbItem.Checked && this.txtItem.Text.Trim() != "")
                {
                    mtp("正在进行商品档案导入...", 0);
                    // Twenty-four cells plus four constants fill the twenty-eight columns. The
                    // insert runs only when item_no is new.
                    string format5 = "if not exists(select item_no from t_bd_item_info where item_no='{0}') \r\n                                INSERT INTO t_bd_item_info\r\n                               ([item_no],[item_subno],[item_name],[item_clsno],[main_supcust],\r\n\t                            [item_brand],[price],[sale_price],[base_price],[vip_price],\r\n\t                            [scheme_price],[measure_flag],[item_size],[unit_no],[purchase_spec],\r\n\t                            [product_area],[pro_code5],[pro_code6],[en_dis],[change_price],[en_gift],[vip_acc_flag],[branch_price],[item_stock],item_sup_flag,[combine_sta],[item_subname],[status])";
                    // The error table adds a memo column after rowid. The memo holds either the
                    // duplicate notice or the collected notes.
                    string format_error5 = " INSERT INTO t_bd_item_info_error\r\n                               ([rowid],[memo],[item_no],[item_subno],[item_name],[item_clsno],[main_supcust],\r\n\t                            [item_brand],[price],[sale_price],[base_price],[vip_price],\r\n\t                            [scheme_price],[measure_flag],[item_size],[unit_no],[purchase_spec],                                \r\n\t                            [product_area],[pro_code5],[pro_code6],[en_dis],[change_price],[en_gift],[vip_acc_flag],[branch_price],[item_stock],item_sup_flag,[combine_sta],[item_subname],[status])";
                    string sql5 = "delete from t_bd_item_info";
                    this._impBll.CreateTable("item");
                    // When ticked, the whole item table is cleared before the file is read.
                    if (this.chkItemDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(sql5);
                    }
                    IWorkbook workbook5 = this.InitializeWorkbook(this.txtItem.Text.Trim());
                    ISheet sheetAt5 = workbook5.GetSheetAt(0);
                    FrmImportData.ItemSheet = sheetAt5;        
                    System.Collections.IEnumerator rowEnumerator5 = sheetAt5.GetRowEnumerator();
                    StringBuilder stringBuilder9 = new StringBuilder();
                    int num11 = 0;
                    IRow row9 = sheetAt5.GetRow(0);
                    int lastRowNum5 = sheetAt5.LastRowNum;
                    int lastCellNum5 = row9.LastCellNum;
                    int num12 = 0;
                    decimal d9 = 0m;
                    decimal d10 = SIString.TryDec(100) / SIString.TryDec(lastRowNum5, 1m);
                    string text13 = "";
                    for (int num13 = sheetAt5.FirstRowNum + 1; num13 <= lastRowNum5; num13++)
                    {
                        IRow row10 = sheetAt5.GetRow(num13);
                        if (!this.IsRowEmpty(sheetAt5, row10))
                        {
                            num12++;
                            bool flag5 = false;
                            // itemName is kept outside the cell loop because item_subname is
                            // filled from it after the loop.
                            string itemName = "";
                            if (row10 != null)
                            {
                                // str collects validation notes and correction notes for this
                                // row's memo.
                                string str = "";
                                StringBuilder stringBuilder10 = new StringBuilder();
                                for (int num14 = row10.FirstCellNum; num14 < lastCellNum5; num14++)
                                {
                                    string cellValue5 = Datafunc.GetCellValue(row10.GetCell(num14)).Replace("'", "''");
                                    // Calls ShowMessageProg directly; this has the same effect as
                                    // the mtp delegate used elsewhere.
                                    this.ShowMessageProg("商品档案导入中", d9);
                                    switch (num14)
                                    {
                                        case 0:
                                            text13 = SIString.TryStr(cellValue5).Trim();
                                            // item_no must be 1 to 40 characters that pass
                                            // IsNumAbcExe. Its length is checked again in column
                                            // 11.
                                            if (text13.Length > 40 || !SIString.IsNumAbcExe(text13) || text13.Length < 1)
                                            {
                                                flag5 = true;
                                                str += " 货号格式或长度不规范; ";
                                            }
                                            stringBuilder10.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text13, 40)));
                                            break;
                                        case 1:
                                            {
                                                string text14 = SIString.TryStr(cellValue5).Trim();
                                                // The sub-code must be 1 to 30 IsNumAbcExe
                                                // characters.
                                                if (text14.Length > 30 || !SIString.IsNumAbcExe(text14) || text14.Length < 1)
                                                {
                                                    flag5 = true;
                                                    str += " 自编码格式或长度不规范; ";
                                                }
                                                else
                                                {
                                                    // Only a valid sub-code is cleaned: dashes and dots
                                                    // are removed and a note is added. AB-12.3 becomes
                                                    // AB123.
                                                    if (text14.Contains("-") || text14.Contains("."))
                                                    {
                                                        text14 = text14.Replace("-", "").Replace(".", "");
                                                        str = str + " 自编码包含-.特殊符号，已经自动替换掉！替换后编码为： " + text14;
                                                    }
                                                }
                                                stringBuilder10.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text14, 30)));
                                                break;
                                            }
                                        case 2:
                                            itemName = SIString.TryStr(cellValue5).Trim();
                                            if (itemName.Length < 1)
                                            {
                                                flag5 = true;
                                                str += " 名称不能为空; ";
                                            }
                                            else
                                            {
                                                // The marked symbols are removed from the name and a
                                                // note is added. Quotes were already doubled, so
                                                // removing them drops both quotes: Tom''s becomes
                                                // Toms.
                                                if (itemName.Contains("%") || itemName.Contains("@") || itemName.Contains("'") || itemName.Contains("$"))
                                                {
                                                    itemName = itemName.Replace("%", "").Replace("@", "").Replace("'", "").Replace("$", "");
                                                    str = str + " 名称包含特殊符号，已经自动替换掉！替换后为： " + itemName;
                                                }
                                            }
                                            stringBuilder10.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemName, 60)));
                                            break;
                                        case 3:
                                            {
                                                string text15 = SIString.TryStr(cellValue5).Trim();
                                                // The class code follows the class import's rule:
                                                // even length from 2 to 12.
                                                if ((text15.Length != 2 && text15.Length != 4 && text15.Length != 6 && text15.Length != 8 && text15.Length != 10 && text15.Length != 12) || !SIString.IsNumAbc(text15) || text15.Length < 1)
                                                {
                                                    flag5 = true;
                                                    str += " 类别编码格式或长度不规范; ";
                                                }
                                                stringBuilder10.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text15, 12)));
                                                break;
                                            }
                                        case 4:
                                            {
                                                // A blank supplier code becomes 0 before the
                                                // 8-character IsNumAbc check.
                                                string text16 = SIString.TryStr(cellValue5);
                                                if (text16 == null || text16.Trim() == "")
                                                {
                                                    text16 = "0";
                                                }
                                                if (text16.Length > 8 || !SIString.IsNumAbc(text16))
                                                {
                                                    flag5 = true;
                                                    str += " 供应商编码格式或长度不规范; ";
                                                }
                                                stringBuilder10.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text16, 8)));
                                                break;
                                            }
                                        case 5:
                                            {
                                                // A blank brand code becomes PP before the
                                                // 6-character check.
                                                string text17 = SIString.TryStr(cellValue5);
                                                if (text17 == null || text17.Trim() == "")
                                                {
                                                    text17 = "PP";
                                                }
                                                if (text17.Length > 6 || !SIString.IsNumAbc(text17))
                                                {
                                                    flag5 = true;
                                                    str += " 品牌编码格式或长度不规范; ";
                                                }
                                                stringBuilder10.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text17, 6)));
                                                break;
                                            }
                                        case 6:
                                        case 7:
                                        case 8:
                                        case 9:
                                        case 10:
                                            // Columns 6 to 10 (price, sale_price, base_price,
                                            // vip_price, scheme_price) go through SIString.TryDec
                                            // and are written without quotes.
                                            stringBuilder10.AppendFormat("{0},", SIString.TryDec(SIString.TryStr(cellValue5)));
                                            break;
                                        case 11:
                                            {
                                                // measure_flag accepts 0, 1 or 2; anything else
                                                // becomes 0. Flags 1 and 2 also need a 5-character
                                                // item_no: item 12345 keeps flag 1, while 123456
                                                // falls back to 0 and gets a note.
                                                string text18 = SIString.TryStr(cellValue5);
                                                if (text18 == null || text18.Trim() == "")
                                                {
                                                    text18 = "0";
                                                }
                                                if (text18 != "0" && text18 != "1" && text18 != "2")
                                                {
                                                    text18 = "0";
                                                }
                                                if (text18 == "1" || text18 == "2")
                                                {
                                                    if (text13.Length != 5)
                                                    {
                                                        text18 = "0";
                                                        str += " 货号长度不是5位，已经计价方式已经自动更新为普通(0)商品;";
                                                    }
                                                }
                                                // No KeepQuotePairs here, because the value is
                                                // always one of three digits.
                                                stringBuilder10.AppendFormat("'{0}',", SIString.GetString(text18, 1));
                                                break;
                                            }
                                        case 12:
                                            stringBuilder10.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue5), 40)));
                                            break;
                                        case 13:
                                            stringBuilder10.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue5), 4)));
                                            break;
                                        case 14:
                                            {
                                                string text19 = SIString.TryStr(cellValue5);
                                                // A blank purchase_spec defaults to 1 and is written
                                                // as an unquoted decimal.
                                                if (text19 == null || text19.Trim() == "")
                                                {
                                                    text19 = "1";
                                                }
                                                stringBuilder10.AppendFormat("{0},", SIString.TryDec(text19));
                                                break;
                                            }
                                        case 15:
                                            // product_area is limited to 18 characters; pro_code5
                                            // and pro_code6 follow with 6 each.
                                            stringBuilder10.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue5), 18)));
                                            break;
                                        case 16:
                                            stringBuilder10.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue5), 6)));
                                            break;
                                        case 17:
                                            stringBuilder10.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue5), 6)));
                                            break;
                                        case 18:
                                            {
                                                // Columns 18 to 23 are on/off flags (en_dis,
                                                // change_price, en_gift, vip_acc_flag, branch_price,
                                                // item_stock). A blank value, or anything other than
                                                // 0 or 1, becomes 0; Y becomes 0.
                                                string text20 = SIString.TryStr(cellValue5);
                                                if (text20 == null || text20.Trim() == "")
                                                {
                                                    text20 = "0";
                                                }
                                                if (text20 != "0" && text20 != "1")
                                                {
                                                    text20 = "0";
                                                }
                                                stringBuilder10.AppendFormat("'{0}',", SIString.GetString(SIString.TryStr(text20), 1));
                                                break;
                                            }
                                        case 19:
                                            {
                                                string text21 = SIString.TryStr(cellValue5);
                                                if (text21 == null || text21.Trim() == "")
                                                {
                                                    text21 = "0";
                                                }
                                                if (text21 != "0" && text21 != "1")
                                                {
                                                    text21 = "0";
                                                }
                                                stringBuilder10.AppendFormat("'{0}',", SIString.GetString(SIString.TryStr(text21), 1));
                                                break;
                                            }
                                        case 20:
                                            {
                                                string text22 = SIString.TryStr(cellValue5);
                                                if (text22 == null || text22.Trim() == "")
                                                {
                                                    text22 = "0";
                                                }
                                                if (text22 != "0" && text22 != "1")
                                                {
                                                    text22 = "0";
                                                }
                                                stringBuilder10.AppendFormat("'{0}',", SIString.GetString(SIString.TryStr(text22), 1));
                                                break;
                                            }
                                        case 21:
                                            {
                                                string text23 = SIString.TryStr(cellValue5);
                                                if (text23 == null || text23.Trim() == "")
                                                {
                                                    text23 = "0";
                                                }
                                                if (text23 != "0" && text23 != "1")
                                                {
                                                    text23 = "0";
                                                }
                                                stringBuilder10.AppendFormat("'{0}',", SIString.GetString(SIString.TryStr(text23), 1));
                                                break;
                                            }
                                        case 22:
                                            {
                                                string text24 = SIString.TryStr(cellValue5);
                                                if (text24 == null || text24.Trim() == "")
                                                {
                                                    text24 = "0";
                                                }
                                                if (text24 != "0" && text24 != "1")
                                                {
                                                    text24 = "0";
                                                }
                                                stringBuilder10.AppendFormat("'{0}',", SIString.GetString(SIString.TryStr(text24), 1));
                                                break;
                                            }
                                        case 23:
                                            {
                                                string text25 = SIString.TryStr(cellValue5);
                                                if (text25 == null || text25.Trim() == "")
                                                {
                                                    text25 = "0";
                                                }
                                                if (text25 != "0" && text25 != "1")
                                                {
                                                    text25 = "0";
                                                }
                                                stringBuilder10.AppendFormat("'{0}',", SIString.GetString(SIString.TryStr(text25), 1));
                                                break;
                                            }
                                    }
                                }
                                stringBuilder10.Length--;
                                // Closes with item_sup_flag 'A', combine_sta '0', item_subname
                                // from the first 20 characters of the cleaned name, and status
                                // '1'.
                                stringBuilder10.Append(",'A','0','" + SIString.GetString(itemName, 20) + "','1')");
                                if (!flag5)
                                {
                                    stringBuilder9.AppendFormat(format5, text13);
                                    stringBuilder9.Append(" values (");
                                    stringBuilder9.Append(stringBuilder10.ToString());
                                    stringBuilder9.Append(" else ");
                                    stringBuilder9.Append(format_error5);
                                    // When item_no already exists, the else branch logs the values
                                    // with the memo meaning "this item already exists in the
                                    // database".
                                    stringBuilder9.Append(" values ('" + (num13 + 1) + "','此商品数据库中已经存在',");
                                    stringBuilder9.Append(stringBuilder10.ToString());
                                    // If notes were collected, one more error insert carrying them
                                    // (up to 500 characters) is appended after the if/else. It
                                    // runs whether or not the item was inserted, so an item that
                                    // was cleaned but imported still leaves an error row.
                                    if (str != "")
                                    {
                                        stringBuilder9.Append(format_error5);
                                        stringBuilder9.Append(string.Concat(new string[]
										{
											" values ('", 
											(num13 + 1).ToString(), 
											"','", 
											SIString.GetString(str, 500), 
											"',"
										}));
                                        stringBuilder9.Append(stringBuilder10.ToString());
                                    }
                                }
                                else
                                {
                                    // A flagged row gets a single error insert whose memo holds
                                    // the collected notes.
                                    stringBuilder9.Append(format_error5);
                                    stringBuilder9.Append(string.Concat(new string[]
									{
										" values ('", 
										(num13 + 1).ToString(), 
										"','", 
										SIString.GetString(str, 500), 
										"',"
									}));
                                    stringBuilder9.Append(stringBuilder10.ToString());
                                }
                            }
                        }
                        // Same batch flush rule.
                        if (num13 % Datafunc.InsertRow == 0 || num13 == lastRowNum5)
                        {
                            if (stringBuilder9.Length > 0)
                            {
                                num11 += DBCommon.db.ExecuteSql(stringBuilder9.ToString());
                                stringBuilder9.Length = 0;
                            }
                        }
                        d9 += d10;
                        mtp("商品档案导入中", d9);
                    }
                    mtp("商品档案导入完成", 100m);
                    this.lklItem.Text = "商品档案导入无误,共" + num12 + "条！";
                    int errorCount5 = this._impBll.getErrorCount("item");
                    if (errorCount5 != 0)
                    {
                        // The noexpitem count is added back to the imported figure. Example: 100
                        // rows, 12 item errors and 5 noexpitem gives 93 imported. The error figure
                        // shown is capped at the row count, since one row can write two error
                        // rows.
                        int errorCount6 = this._impBll.getErrorCount("noexpitem");
                        this.lklItem.Text = string.Concat(new object[]
						{
							"数据共", 
							num12, 
							"条,其中导入商品", 
							num12 - errorCount5 + errorCount6, 
							"条，商品异常", 
							(num12 < errorCount5) ? num12 : errorCount5, 
							"条！"
						});
                        LogDal.SaveLog("商品档案导入，共导入" + (num12 - errorCount5 + errorCount6) + "条", LogType.Info, "商品档案数据导入", "I", "", "eShop实施导入工具");
                    }
                }
                // Customer import. It shares t_bd_supcust_info with suppliers and uses
                // supcust_flag 'C'.
                if (this.chbCustomer.Checked && this.txtCustomer.Text.Trim() != "")
                {
                    mtp("正在进行客户信息导入...", 0);
                    // The existence test is filtered to 'C' rows. The column list adds acc_level
                    // after discount.
                    string format6 = "if not exists(select supcust_no from t_bd_supcust_info where supcust_no='{0}' AND supcust_flag='C') \r\n                                insert into t_bd_supcust_info\r\n                                (supcust_no,sup_name,supcust_clsno,sup_man,sup_tel,sup_fax,mobile,zip,sup_addr,sup_acct_back,sup_acct_no,sup_tax_no,shopcard,supcust_flag,discount,acc_level)";
                    string format_error6 = " INSERT INTO t_bd_supcust_info_error\r\n                               ([rowid],supcust_no,sup_name,supcust_clsno,sup_man,sup_tel,sup_fax,mobile,zip,sup_addr,sup_acct_back,sup_acct_no,sup_tax_no,shopcard,supcust_flag,discount,acc_level)";
                    // The clear-first option deletes customer rows only.
                    string sql6 = "delete from t_bd_supcust_info where supcust_flag='C';";
                    this._impBll.CreateTable("customer");
                    if (this.chkCustomerDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(sql6);
                    }
                    IWorkbook workbook6 = this.InitializeWorkbook(this.txtCustomer.Text.Trim());
                    ISheet sheetAt6 = workbook6.GetSheetAt(0);
                    FrmImportData.CustomerSheet = sheetAt6;      
                    System.Collections.IEnumerator rowEnumerator6 = sheetAt6.GetRowEnumerator();
                    StringBuilder stringBuilder11 = new StringBuilder();
                    int num15 = 0;
                    IRow row11 = sheetAt6.GetRow(0);
                    int lastRowNum6 = sheetAt6.LastRowNum;
                    int lastCellNum6 = row11.LastCellNum;
                    int num16 = 0;
                    decimal d11 = 0m;
                    decimal d12 = SIString.TryDec(100) / SIString.TryDec(lastRowNum6, 1m);
                    string text26 = "";
                    for (int num17 = sheetAt6.FirstRowNum + 1; num17 <= lastRowNum6; num17++)
                    {
                        IRow row12 = sheetAt6.GetRow(num17);
                        if (!this.IsRowEmpty(sheetAt6, row12))
                        {
                            num16++;
                            bool flag6 = false;
                            if (row12 != null)
                            {
                                StringBuilder stringBuilder12 = new StringBuilder();
                                for (int num18 = row12.FirstCellNum; num18 < lastCellNum6; num18++)
                                {
                                    string cellValue6 = Datafunc.GetCellValue(row12.GetCell(num18)).Replace("'", "''");
                                    mtp("客户信息导入中", d11);
                                    string key5;
                                    switch (key5 = num18.ToString())
                                    {
                                        case "0":
                                            text26 = SIString.TryStr(cellValue6).Trim();
                                            // The customer code must be 1 to 8 IsNumAbc
                                            // characters, as for suppliers.
                                            if (text26.Length > 8 || !SIString.IsNumAbc(text26) || text26.Length < 1)
                                            {
                                                flag6 = true;
                                            }
                                            stringBuilder12.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text26, 8)));
                                            break;
                                        case "1":
                                            {
                                                string text27 = SIString.TryStr(cellValue6);
                                                if (text27 == "")
                                                {
                                                    flag6 = true;
                                                }
                                                stringBuilder12.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text27, 30)));
                                                break;
                                            }
                                        case "2":
                                            {
                                                // Unlike the supplier import, a blank class is not
                                                // replaced; it only flags the row.
                                                string text28 = KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue6), 6));
                                                if (text28 == "")
                                                {
                                                    flag6 = true;
                                                }
                                                stringBuilder12.AppendFormat("'{0}',", text28);
                                                break;
                                            }
                                        // Field limits match the supplier import: 18 for columns 3
                                        // to 5, then 20, 10, 80, and 30 for 9 to 12.
                                        case "3":
                                        case "4":
                                        case "5":
                                            stringBuilder12.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue6), 18)));
                                            break;
                                        case "6":
                                            stringBuilder12.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue6), 20)));
                                            break;
                                        case "7":
                                            stringBuilder12.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue6), 10)));
                                            break;
                                        case "8":
                                            stringBuilder12.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue6), 80)));
                                            break;
                                        case "9":
                                        case "10":
                                        case "11":
                                        case "12":
                                            stringBuilder12.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue6), 30)));
                                            break;
                                    }
                                }
                                stringBuilder12.Length--;
                                // Appends supcust_flag 'C', discount 1 and acc_level '1'. Thirteen
                                // cells plus three match the sixteen columns.
                                stringBuilder12.Append(",'C',1,'1');");
                                if (!flag6)
                                {
                                    stringBuilder11.AppendFormat(format6, text26);
                                    stringBuilder11.Append(" values (");
                                    stringBuilder11.Append(stringBuilder12.ToString());
                                    stringBuilder11.Append(" else ");
                                    stringBuilder11.Append(format_error6);
                                    stringBuilder11.Append(" values ('" + (num17 + 1) + "',");
                                    stringBuilder11.Append(stringBuilder12.ToString());
                                }
                                else
                                {
                                    stringBuilder11.Append(format_error6);
                                    stringBuilder11.Append(" values ('" + (num17 + 1) + "',");
                                    stringBuilder11.Append(stringBuilder12.ToString());
                                }
                            }
                        }
                        // Same batch flush rule.
                        if (num17 % Datafunc.InsertRow == 0 || num17 == lastRowNum6)
                        {
                            if (stringBuilder11.Length > 0)
                            {
                                num15 += DBCommon.db.ExecuteSql(stringBuilder11.ToString());
                                stringBuilder11.Length = 0;
                            }
                        }
                        d11 += d12;
                        mtp("客户信息导入中", d11);
                    }
                    mtp("客户信息导入完成", 100m);
                    this.lklCustomer.Text = "客户信息导入无误,共" + num16 + "条！";
                    // The summary uses the "customer" error count.
                    int errorCount7 = this._impBll.getErrorCount("customer");
                    if (errorCount7 != 0)
                    {
                        this.lklCustomer.Text = string.Concat(new object[]
						{
							"数据共", 
							num16, 
							"条,其中导入", 
							num16 - errorCount7, 
							"条，异常", 
							errorCount7, 
							"条！"
						});
                        LogDal.SaveLog("客户信息导入，共导入" + (num16 - errorCount7) + "条", LogType.Info, "客户数据导入", "I", "", "eShop实施导入工具");
                    }
                }
                // Member import. Each new card also gets opening points and balance ledger rows in
                // the same statement.
                if (this.chbVip.Checked && this.txtVip.Text.Trim() != "")
                {
                    mtp("正在进行会员档案导入...", 0);
                    // BEGIN opens a block that holds the member insert plus the ledger deletes and
                    // inserts. END ELSE follows later, so the ledger statements run only when
                    // card_id is new.
                    string format7 = "if not exists(select card_id from t_rm_vip_info where card_id='{0}') \r\n                                begin \r\n                                INSERT INTO t_rm_vip_info\r\n                               ([card_type],[card_id],[card_no],[now_acc_num],[residual_amt]\r\n                               ,[vip_name],[vip_sex],[mobile],[social_id],[birthday],[vip_add],acc_num,vip_end_date,sav_end_date,branch_no,vip_start_date,sav_start_date,oper_id,oper_date,use_num,dec_num)";
                    // The error table adds residual_amt1 after rowid for the plain opening
                    // balance.
                    string format_error7 = " INSERT INTO t_rm_vip_info_error\r\n                               ([rowid],residual_amt1,[card_type],[card_id],[card_no],[now_acc_num],[residual_amt]\r\n                               ,[vip_name],[vip_sex],[mobile],[social_id],[birthday],[vip_add],acc_num,vip_end_date,sav_end_date,branch_no,vip_start_date,sav_start_date,oper_id,oper_date,use_num,dec_num)";
                    // The clear-first option empties t_rm_vip_info; the ledger tables are not
                    // cleared here.
                    string sql7 = "delete from t_rm_vip_info";
                    this._impBll.CreateTable("vip");
                    if (this.chkVipDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(sql7);
                    }
                    IWorkbook workbook7 = this.InitializeWorkbook(this.txtVip.Text.Trim());
                    ISheet sheetAt7 = workbook7.GetSheetAt(0);
                    FrmImportData.VipSheet = sheetAt7;      
                    System.Collections.IEnumerator rowEnumerator7 = sheetAt7.GetRowEnumerator();
                    StringBuilder stringBuilder13 = new StringBuilder();
                    int num19 = 0;
                    IRow row13 = sheetAt7.GetRow(0);
                    int lastRowNum7 = sheetAt7.LastRowNum;
                    int lastCellNum7 = row13.LastCellNum;
                    int num20 = 0;
                    decimal d13 = 0m;
                    decimal d14 = SIString.TryDec(100) / SIString.TryDec(lastRowNum7, 1m);
                    string text29 = "";
                    for (int num21 = sheetAt7.FirstRowNum + 1; num21 <= lastRowNum7; num21++)
                    {
                        IRow row14 = sheetAt7.GetRow(num21);
                        if (!this.IsRowEmpty(sheetAt7, row14))
                        {
                            num20++;
                            bool flag7 = false;
                            // Reset for each row. dec_num holds now_acc_num (column 3), dec_num2
                            // the balance (column 4), and num22 acc_num (column 11).
                            decimal dec_num = 0m;
                            decimal dec_num2 = 0m;
                            decimal num22 = 0m;
                            if (row14 != null)
                            {
                                StringBuilder stringBuilder14 = new StringBuilder();
                                // Ledger values: slot 0 card_id, 1 card_no, 2 card_type, 3 opening
                                // points, 4 opening balance.
                                string[] array = new string[5];
                                for (int num23 = row14.FirstCellNum; num23 < lastCellNum7; num23++)
                                {
                                    string cellValue7 = Datafunc.GetCellValue(row14.GetCell(num23)).Replace("'", "''");
                                    mtp("会员档案导入中", d13);
                                    string key6;
                                    switch (key6 = num23.ToString())
                                    {
                                        case "0":
                                            {
                                                string text30 = SIString.TryStr(cellValue7).Trim();
                                                // The card type must be 1 or 2 IsNumAbc characters.
                                                if (text30.Length > 2 || !SIString.IsNumAbc(text30) || text30.Length < 1)
                                                {
                                                    flag7 = true;
                                                }
                                                stringBuilder14.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text30, 2)));
                                                array[2] = KeepQuotePairs(SIString.GetString(text30, 2));
                                                break;
                                            }
                                        case "1":
                                        case "2":
                                            {
                                                string text31 = SIString.TryStr(cellValue7).Trim();
                                                // Column 1 is card_id, the existence key; column 2
                                                // is card_no. Both are required and limited to 20.
                                                if (num23 == 1)
                                                {
                                                    text29 = text31;
                                                    array[0] = KeepQuotePairs(SIString.GetString(text31, 20));
                                                }
                                                else
                                                {
                                                    array[1] = KeepQuotePairs(SIString.GetString(text31, 20));
                                                }
                                                if (text31 == "")
                                                {
                                                    flag7 = true;
                                                }
                                                stringBuilder14.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(text31, 20)));
                                                break;
                                            }
                                        case "3":
                                            {
                                                // Blank points become 0 and are written as an
                                                // unquoted decimal.
                                                if (cellValue7 == null || cellValue7.Trim() == "")
                                                {
                                                    cellValue7 = "0";
                                                }
                                                dec_num = SIString.TryDec(cellValue7);
                                                stringBuilder14.AppendFormat("{0},", dec_num);
                                                array[3] = dec_num.ToString();
                                                break;
                                            }
                                        case "4":
                                            if (cellValue7 == null || cellValue7.Trim() == "")
                                            {
                                                cellValue7 = "0";
                                            }
                                            dec_num2 = SIString.TryDec(cellValue7);
                                            // The balance column gets the value passed through
                                            // SIString.SaveEncrypt. The plain decimal is kept for
                                            // the ledger and for residual_amt1.
                                            stringBuilder14.AppendFormat("'{0}',", SIString.SaveEncrypt(cellValue7));
                                            array[4] = dec_num2.ToString();
                                            break;
                                        case "5":
                                            stringBuilder14.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue7), 8)));
                                            break;
                                        case "6":
                                            // A blank sex defaults to 男. Text other than 男 or 女 is
                                            // written unchanged.
                                            if (cellValue7 == null || cellValue7.Trim() == "")
                                            {
                                                cellValue7 = "男";
                                            }
                                            if (SIString.TryStr(cellValue7) == "男" || SIString.TryStr(cellValue7) == "女")
                                            {
                                                cellValue7 = SIString.TryStr(cellValue7);
                                            }
                                            stringBuilder14.AppendFormat("'{0}',", cellValue7);
                                            break;
                                        case "7":
                                            stringBuilder14.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue7), 20)));
                                            break;
                                        case "8":
                                            stringBuilder14.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue7), 18)));
                                            break;
                                        case "9":
                                        case "12":
                                        case "13":
                                            // Columns 9, 12 and 13 (birthday, vip_end_date,
                                            // sav_end_date) become yyyy-MM-dd, and blank cells
                                            // become null. String cells are parsed with the
                                            // current time as fallback; other cells use
                                            // DateCellValue. Any exception flags the row and
                                            // writes null.
                                            if (cellValue7 == null || cellValue7.Trim() == "")
                                            {
                                                stringBuilder14.Append("null,");
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    DateTime now;
                                                    if (row14.GetCell(num23).CellType == CellType.String)
                                                    {
                                                        now = SIString.TryDateTime(cellValue7.Trim(), System.DateTime.Now);
                                                        cellValue7 = now.ToString("yyyy-MM-dd");
                                                    }
                                                    else
                                                    {
                                                        now = (System.DateTime)row14.GetCell(num23).DateCellValue;
                                                        now = SIString.TryDateTime(now.ToString().Trim(), System.DateTime.Now);
                                                        cellValue7 = now.ToString("yyyy-MM-dd");
                                                    }
                                                    stringBuilder14.AppendFormat("'{0}',", cellValue7);
                                                }
                                                catch (System.Exception)
                                                {
                                                    flag7 = true;
                                                    stringBuilder14.Append("null,");
                                                }
                                            }
                                            break;
                                        case "10":
                                            // The address is limited to 80 characters.
                                            stringBuilder14.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue7), 80)));
                                            break;
                                        case "11":
                                            if (cellValue7 == null || cellValue7.Trim() == "")
                                            {
                                                cellValue7 = "0";
                                            }
                                            // acc_num is raised to at least now_acc_num. Points 50
                                            // with acc_num 80 stays 80; with acc_num 20 it becomes
                                            // 50. This relies on column 3 being read before column
                                            // 11.
                                            num22 = SIString.TryDec(cellValue7);
                                            if (num22 < dec_num)
                                            {
                                                num22 = dec_num;
                                            }
                                            stringBuilder14.AppendFormat("{0},", num22);
                                            break;
                                        case "14":
                                            if (cellValue7 == null || cellValue7.Trim() == "")
                                            {
                                                // A blank branch defaults to 0000.
                                                cellValue7 = "0000";
                                            }
                                            stringBuilder14.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue7), 4)));
                                            break;
                                    }
                                }
                                stringBuilder14.Length--;
                                // Fills vip_start_date, sav_start_date, oper_id 1001, oper_date,
                                // use_num 99999 and dec_num = acc_num − now_acc_num. For 80 and 50
                                // that gives 30.
                                stringBuilder14.Append(",getdate(),getdate(),'1001',getdate(),99999," + (num22 - dec_num).ToString() + ");");
                                if (!flag7)
                                {
                                    stringBuilder13.AppendFormat(format7, text29);
                                    stringBuilder13.Append(" values (");
                                    stringBuilder13.Append(stringBuilder14.ToString());
                                    // Earlier ledger rows for this card with the same memo are
                                    // deleted first, so re-importing a card does not leave two
                                    // opening entries.
                                    stringBuilder13.Append("delete t_rm_vip_acclist where card_id='" + array[0] + "' and memo='监控工具导入会员初始积分'");
                                    stringBuilder13.Append("insert into t_rm_vip_acclist(card_id,card_no,card_type,branch_no,db_flag,acc_num,remain_acc,oper_des,oper_type,oper_id,ope_date,memo,vip_acc) ");
                                    // Points ledger row with remain_acc equal to the opening
                                    // points, oper_type 2 and branch 0000.
                                    stringBuilder13.Append("values('" + array[0] + "','" + array[1] + "','" + array[2] + "','0000','1','0.00','" + array[3] + "','积分奖励','2','1001',GETDATE(),'监控工具导入会员初始积分','0.00')");
                                    stringBuilder13.Append("delete t_rm_vip_savelist where card_id='" + array[0] + "' and memo='监控工具导入会员初始余额'");
                                    stringBuilder13.Append("insert into t_rm_vip_savelist(card_id,card_no,card_type,branch_no,db_flag,consum_amt,remain_amt,oper_des,oper_type,oper_id,ope_date,memo,real_amt,com_flag,pay_num) ");
                                    // Balance ledger row with remain_amt and real_amt equal to the
                                    // plain opening balance, oper_type 4.
                                    stringBuilder13.Append("values('" + array[0] + "','" + array[1] + "','" + array[2] + "','0000','1','0.00','" + array[4] + "','储值卡充值','4','1001',GETDATE(),'监控工具导入会员初始余额','" + array[4] + "','1','1')");
                                    stringBuilder13.Append(" end else ");
                                    stringBuilder13.Append(format_error7);
                                    // The error branch puts the plain balance in residual_amt1
                                    // before the same values list.
                                    stringBuilder13.Append(" values ('" + (num21 + 1) + "'," + dec_num2 + ",");
                                    stringBuilder13.Append(stringBuilder14.ToString());
                                }
                                else
                                {
                                    stringBuilder13.Append(format_error7);
                                    stringBuilder13.Append(" values ('" + (num21 + 1) + "'," + dec_num2 + ",");
                                    stringBuilder13.Append(stringBuilder14.ToString());
                                }
                            }
                        }
                        // Same batch flush rule.
                        if (num21 % Datafunc.InsertRow == 0 || num21 == lastRowNum7)
                        {
                            if (stringBuilder13.Length > 0)
                            {
                                num19 += DBCommon.db.ExecuteSql(stringBuilder13.ToString());
                                stringBuilder13.Length = 0;
                            }
                        }
                        d13 += d14;
                        mtp("会员档案导入中", d13);
                    }
                    mtp("会员档案导入完成", 100m);
                    this.lklVip.Text = "会员档案导入无误,共" + num20 + "条！";
                    // The summary uses the "vip" error count.
                    int errorCount8 = this._impBll.getErrorCount("vip");
                    if (errorCount8 != 0)
                    {
                        this.lklVip.Text = string.Concat(new object[]
						{
							"数据共", 
							num20, 
							"条,其中导入", 
							num20 - errorCount8, 
							"条，异常", 
							errorCount8, 
							"条！"
						});
                        LogDal.SaveLog("会员档案导入，共导入" + (num20 - errorCount8) + "条", LogType.Info, "会员档案数据导入", "I", "", "eShop实施导入工具");
                    }
                }
                // Stored-value import. Each row becomes one master row and one detail row under a
                // new sheet number, and is approved after insert.
                if (this.chbStored.Checked && this.txtStored.Text.Trim() != "")
                {
                    mtp("正在进行项目储值导入...", 0);
                    // CreateTable runs before the truncate choice, as in the other categories.
                    this._impBll.CreateTable("Stored");
                    // The master insert runs only when the generated sheet number is not yet
                    // present. BEGIN groups it with the detail insert and the approval update.
                    string text32 = "if not exists(select sheet_no from t_rm_tend_vip_conver_master where sheet_no='{0}')  \r\n                                begin \r\n                                insert into t_rm_tend_vip_conver_master(sheet_no,card_id,card_no,oper_date,work_date,oper_id,confirm_man,ori_item_no,ori_qty,remain_qty,sale_price,sheet_amt,approve_flag,com_flag,comments,branch_no,sale_man_id,print_num,pay_way)";
                    string text33 = "insert into t_rm_tend_vip_conver_master_error([rowid],sheet_no,card_id,card_no,oper_date,work_date,oper_id,confirm_man,ori_item_no,ori_qty,remain_qty,sale_price,sheet_amt,approve_flag,com_flag,comments,branch_no,sale_man_id,print_num,pay_way)";
                    string text34 = "insert into t_rm_tend_vip_conver_detail(sheet_no,item_no,real_qty,sale_price,remain_qty,remain_amt,num1,comments,old_qty,old_amt,other_amt,begin_date,end_date)";
                    string text35 = "insert into t_rm_tend_vip_conver_detail_error([rowid],sheet_no,item_no,real_qty,sale_price,remain_qty,remain_amt,num1,comments,old_qty,old_amt,other_amt,begin_date,end_date)";
                    // Both tables are emptied when the clear-first box is ticked.
                    string sql8 = "truncate table t_rm_tend_vip_conver_master";
                    string sql9 = "truncate table t_rm_tend_vip_conver_detail";
                    if (this.chbStoredDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(sql8);
                        DBCommon.db.ExecuteSql(sql9);
                    }
                    IWorkbook workbook8 = this.InitializeWorkbook(this.txtStored.Text.Trim());
                    ISheet sheetAt8 = workbook8.GetSheetAt(0);
                    FrmImportData.StoredSheet = sheetAt8;        //记录已经开启的sheet
                    System.Collections.IEnumerator rowEnumerator8 = sheetAt8.GetRowEnumerator();
                    StringBuilder stringBuilder15 = new StringBuilder();
                    int num24 = 0;
                    // Collects one parameter per valid row in the current batch. It is sent with
                    // the batch and then cleared.
                    System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> list8 = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
                    IRow row15 = sheetAt8.GetRow(0);
                    int lastRowNum8 = sheetAt8.LastRowNum;
                    int lastCellNum8 = row15.LastCellNum;
                    int num25 = 0;
                    decimal d15 = 0m;
                    decimal d16 = SIString.TryDec(100) / SIString.TryDec(lastRowNum8, 1m);
                    for (int num26 = sheetAt8.FirstRowNum + 1; num26 <= lastRowNum8; num26++)
                    {
                        // A new sheet number is drawn on every pass, before the empty-row test, so
                        // empty rows also draw one.
                        string text36 = this._impBll.GetSheetNo("CF", "0000");
                        IRow row16 = sheetAt8.GetRow(num26);
                        if (!this.IsRowEmpty(sheetAt8, row16))
                        {
                            num25++;
                            bool flag8 = false;
                            if (row16 != null)
                            {
                                StringBuilder stringBuilder16 = new StringBuilder();
                                StringBuilder stringBuilder17 = new StringBuilder();
                                // Amount is column 4 × column 3, for example 25.00 × 3 = 75.00. It
                                // is used as sheet_amt and as the detail's num1.
                                decimal d17 = SIString.TryDec(Datafunc.GetCellValue(row16.GetCell(4)).Replace("'", "''")) * SIString.TryDec(Datafunc.GetCellValue(row16.GetCell(3)).Replace("'", "''"));
                                // Any blank cell between the row's first cell and the header width
                                // flags the whole row.
                                for (int num27 = row16.FirstCellNum; num27 < lastCellNum8; num27++)
                                {
                                    if (string.IsNullOrEmpty(Datafunc.GetCellValue(row16.GetCell(num27)).Replace("'", "''")))
                                    {
                                        flag8 = true;
                                    }
                                }
                                this.ShowMessageProg("项目储值导入中", d15);
                                // Master values: sheet number, card_id (column 0), card_no (column
                                // 1), two getdate() stamps and operator 1001 twice.
                                stringBuilder16.Append(string.Concat(new string[]
								{
									"'", 
									text36, 
									"','", 
									Datafunc.GetCellValue(row16.GetCell(0)).Replace("'", "''"), 
									"','", 
									Datafunc.GetCellValue(row16.GetCell(1)).Replace("'", "''"), 
									"',getdate(),getdate(),'1001','1001',"
								}));
                                // Then four NULLs, the amount, approve_flag '0', com_flag '0', a
                                // comment, branch 0000, salesman 9999, print_num 0 and pay_way
                                // RMB, making nineteen values in all.
                                stringBuilder16.Append("NULL,NULL,NULL,NULL," + d17 + ",'0','0','手动导入数据','0000','9999',0,'RMB');");
                                // Detail values start with the sheet number, item_no (column 2)
                                // and real_qty (column 3).
                                stringBuilder17.Append(string.Concat(new object[]
								{
									"'", 
									text36, 
									"','", 
									Datafunc.GetCellValue(row16.GetCell(2)).Replace("'", "''"), 
									"',", 
									SIString.TryDec(Datafunc.GetCellValue(row16.GetCell(3)).Replace("'", "''"))
								}));
                                // They continue with sale_price (column 4), NULL remain_qty and
                                // remain_amt, the amount as num1, a comment, zero old_qty and
                                // old_amt, NULL other_amt and two getdate() dates.
                                stringBuilder17.Append(string.Concat(new object[]
								{
									",", 
									SIString.TryDec(Datafunc.GetCellValue(row16.GetCell(4)).Replace("'", "''")), 
									",NULL,NULL,", 
									d17, 
									",'手动导入数据',0.00,0.00,NULL,getdate(),getdate());"
								}));
                                if (!flag8)
                                {
                                    stringBuilder15.AppendFormat(text32, text36);
                                    stringBuilder15.Append(" values (");
                                    stringBuilder15.Append(stringBuilder16.ToString());
                                    // AppendFormat with no arguments here just appends the detail
                                    // insert head.
                                    stringBuilder15.AppendFormat(text34, new object[0]);
                                    stringBuilder15.Append(" values (");
                                    stringBuilder15.Append(stringBuilder17.ToString());
                                    // The parameter name carries the row index, so row 7 uses
                                    // @sheet_no7 and names stay unique within a batch.
                                    stringBuilder15.Append(" update t_rm_tend_vip_conver_master set approve_flag='1' where sheet_no=@sheet_no" + num26 + ";");
                                    list8.Add(new System.Data.SqlClient.SqlParameter("@sheet_no" + num26, text36));
                                    stringBuilder15.Append(" end else ");
                                    // The else branch writes both master and detail values to
                                    // their error tables with the Excel row number.
                                    stringBuilder15.Append(text33);
                                    stringBuilder15.Append(" values ('" + (num26 + 1) + "',");
                                    stringBuilder15.Append(stringBuilder16.ToString());
                                    stringBuilder15.Append(text35);
                                    stringBuilder15.Append(" values ('" + (num26 + 1) + "',");
                                    stringBuilder15.Append(stringBuilder17.ToString());
                                }
                                else
                                {
                                    stringBuilder15.Append(text33);
                                    stringBuilder15.Append(" values ('" + (num26 + 1) + "',");
                                    stringBuilder15.Append(stringBuilder16.ToString());
                                    stringBuilder15.Append(text35);
                                    stringBuilder15.Append(" values ('" + (num26 + 1) + "',");
                                    stringBuilder15.Append(stringBuilder17.ToString());
                                }
                            }
                        }
                        if (num26 % Datafunc.InsertRow == 0 || num26 == lastRowNum8)
                        {
                            if (stringBuilder15.Length > 0)
                            {
                                // Runs the batch with its parameters, then separately sets
                                // approve_flag for the sheet number drawn on this pass, and clears
                                // the parameters for the next batch.
                                num24 += DBCommon.db.ExecuteSql(stringBuilder15.ToString(), list8.ToArray());
                                DBCommon.db.ExecuteSql("update t_rm_tend_vip_conver_master set approve_flag='1' where sheet_no='" + text36 + "'");
                                stringBuilder15.Length = 0;
                                list8.Clear();
                            }
                        }
                        d15 += d16;
                        mtp("项目储值导入中", d15);
                    }
                    mtp("项目储值导入完成", 100m);
                    this.lklStored.Text = "项目储值导入无误,共" + num25 + "条！";
                    // The summary uses the "Stored" error count.
                    int errorCount9 = this._impBll.getErrorCount("Stored");
                    if (errorCount9 != 0)
                    {
                        this.lklStored.Text = string.Concat(new object[]
						{
							"数据共", 
							num25, 
							"条,其中导入", 
							num25 - errorCount9, 
							"条，异常", 
							errorCount9, 
							"条！"
						});
                        LogDal.SaveLog("会员档案导入，共导入" + (num25 - errorCount9) + "条", LogType.Info, "会员档案数据导入", "I", "", "eShop实施导入工具");
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception stops this category and all later ones. Batches already executed
                // stay in the database, and labels already written keep their summaries.
                FileOper.WriteLog(ex.Message);
                MessageBox.Show("导入过程出现异常错误，导入终止！", Datafunc.AppTitle);
            }
        }
        /// <summary>
        /// Validates one cell against a type name and returns false on failure. On failure it
        /// writes a line naming the 1-based row and column to errorFileName. An exception inside,
        /// including one from parsing columIndex, is logged and returns false.
        /// </summary>
        private bool CheckDataType(object cellobj, string columIndex, long rownum, string dataType, int maxLength, bool isMust, string errorFileName)
        {
            bool result;
            try
            {
                bool flag = true;
                string text = "";
                string text2 = "";
                if (cellobj != null)
                {
                    // Quotes are doubled and every space is removed, so A B is checked as AB.
                    text2 = Datafunc.GetCellValue((ICell)cellobj).Replace("'", "''").Replace(" ", "").Trim();
                }
                // An empty required cell fails with the "must not be empty" message. An empty
                // optional cell passes every type check below.
                if (cellobj == null || text2 == "")
                {
                    if (isMust)
                    {
                        flag = false;
                        text = "内容不能为空";
                    }
                }
                // Matching ignores case; an unknown type name passes with only the empty check
                // applied.
                switch (dataType.ToLower())
                {
                    case "bytestr":
                        // Counts bytes in Encoding.Default, so a multi-byte character uses more
                        // than one unit of maxLength. The message states that the import will cut
                        // the value.
                        if (text2 != "" && maxLength > 0 && System.Text.Encoding.Default.GetByteCount(text2) > maxLength)
                        {
                            flag = false;
                            text = "输入超过最大字节长度为" + maxLength.ToString() + " 导入时系统将自动截取至最大长度";
                        }
                        break;
                    case "str":
                        // For str, both the length limit and the IsNumAbc test apply only when
                        // maxLength is positive.
                        if (text2 != "" && maxLength > 0 && (text2.Length > maxLength || !SIString.IsNumAbc(text2)))
                        {
                            flag = false;
                            text = "输入超过最大长度为" + maxLength.ToString() + "或类型非字母或数字类型";
                        }
                        break;
                    case "expstr":
                        // Fails text that SIString.IsExpString matches; the message names ' @ % $.
                        if (text2 != "" && SIString.IsExpString(text2))
                        {
                            flag = false;
                            text = "输入包含了 ' @ % $ 异常特殊字符类型";
                        }
                        break;
                    case "dec":
                        if (text2 != "")
                        {
                            decimal num = 0m;
                            // dec and int parse cellobj.ToString(), the cell's own text, not the
                            // normalised value.
                            if (!decimal.TryParse(cellobj.ToString(), out num))
                            {
                                flag = false;
                                text = "内容不是数字类型";
                            }
                        }
                        break;
                    case "int":
                        if (text2 != "")
                        {
                            int num2 = 0;
                            if (!int.TryParse(cellobj.ToString(), out num2))
                            {
                                flag = false;
                                text = "内容不是整数类型";
                            }
                        }
                        break;
                    case "item":
                        if (text2 != "" && maxLength > 0)
                        {
                            // For item, the limit and IsNumAbcExe (letters, digits, dash, dot per
                            // the message) apply only when maxLength is positive.
                            if (text2.Length > maxLength || !SIString.IsNumAbcExe(text2))
                            {
                                flag = false;
                                text = "输入内容超过最大长度为" + maxLength.ToString() + "或类型非字母、数字及-.类型";
                            }
                        }
                        break;
                    case "date":
                        if (text2 != "")
                        {
                            System.DateTime now = System.DateTime.Now;
                            try
                            {
                                if (((ICell)cellobj).CellType == CellType.String)
                                {
                                    int num3 = 0;
                                    // A string of exactly eight digits ABCDEFGH is rewritten as
                                    // ABCD-EF-GH before parsing; other strings are parsed as they
                                    // are.
                                    if (text2.Length == 8 && int.TryParse(text2, out num3))
                                    {
                                        text2 = text2.Substring(0, 4) + "-" + text2.Substring(4, 2) + "-" + text2.Substring(6, 2);
                                    }
                                    if (!System.DateTime.TryParse(text2, out now))
                                    {
                                        flag = false;
                                        text = "日期格式不正确！";
                                    }
                                }
                                else if (!System.DateTime.TryParse(SIString.TryStr(((ICell)cellobj).DateCellValue).Trim(), out now))
                                {
                                    flag = false;
                                    text = "日期格式不正确！";
                                }
                            }
                            catch (System.Exception)
                            {
                                flag = false;
                                text = "日期格式不正确！";
                            }
                        }
                        break;
                }
                if (!flag)
                {
                    // Row and column are shown 1-based: rownum 4 and columIndex "2" are reported
                    // as row 5, column 3.
                    FileOper.WriteLog(string.Concat(new string[]
                    {
                        "导入信息格式有误，请检查第",
                        (rownum + 1L).ToString(),
                        "行的第",
                        (int.Parse(columIndex) + 1).ToString(),
                        "列信息 ",
                        text
                    }), errorFileName);
                }
                result = flag;
            }
            catch (System.Exception ex)
            {
                FileOper.WriteLog(ex.Message);
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Gate for both buttons. The checks run in order and the first failure shows a message:
        /// password, at least one category, a path for each ticked category, then whether the file
        /// is in use.
        /// </summary>
        private bool CheckInput()
        {
            bool flag;
            bool result;
            
            // The password is rebuilt from the clock on each call as year plus two-digit month and
            // day, so month 3, day 7 ends in 0307. A value typed before midnight fails after it.
            if (this.txtPassWord.Text.Trim() != System.DateTime.Now.Year.ToString() + System.DateTime.Now.Month.ToString().PadLeft(2, '0') + System.DateTime.Now.Day.ToString().PadLeft(2, '0'))
            {
                MessageBox.Show("请输入正确的操作密码！", PubInfo.AppTitle);
                result = false;
            }
            else
            {
                // Counts all eight categories, including chbStored.
                flag = (this.chbBranch.Checked || this.chbBrand.Checked || this.chbClass.Checked || this.chbSupcust.Checked || this.chbItem.Checked || this.chbCustomer.Checked || this.chbVip.Checked || this.chbStored.Checked);
                if (!flag)
                {
                    MessageBox.Show("请至少选择一项进行校验！", PubInfo.AppTitle);
                    result = false;
                }
                else
                {
                    // A path is required only for the first seven categories. ImportData still
                    // skips stored values when that path is blank.
                    if (this.chbBranch.Checked && this.txtBranch.Text.Trim() == "")
                    {
                        MessageBox.Show("请选择分店机构路径", PubInfo.AppTitle);
                        result = false;
                    }
                    else
                    {
                        if (this.chbBrand.Checked && this.txtBrand.Text.Trim() == "")
                        {
                            MessageBox.Show("请选择商品品牌路径", PubInfo.AppTitle);
                            result = false;
                        }
                        else
                        {
                            if (this.chbClass.Checked && this.txtClass.Text.Trim() == "")
                            {
                                MessageBox.Show("请选择商品类别路径", PubInfo.AppTitle);
                                result = false;
                            }
                            else
                            {
                                if (this.chbSupcust.Checked && this.txtSupcust.Text.Trim() == "")
                                {
                                    MessageBox.Show("请选择供应商路径", PubInfo.AppTitle);
                                    result = false;
                                }
                                else
                                {
                                    if (this.chbItem.Checked && this.txtItem.Text.Trim() == "")
                                    {
                                        MessageBox.Show("请选择商品档案路径", PubInfo.AppTitle);
                                        result = false;
                                    }
                                    else
                                    {
                                        if (this.chbCustomer.Checked && this.txtCustomer.Text.Trim() == "")
                                        {
                                            MessageBox.Show("请选择客户信息路径", PubInfo.AppTitle);
                                            result = false;
                                        }
                                        else
                                        {
                                            if (this.chbVip.Checked && this.txtVip.Text.Trim() == "")
                                            {
                                                MessageBox.Show("请选择会员档案路径", PubInfo.AppTitle);
                                                result = false;
                                            }
                                            else
                                            {
                                                // PubFunc.FileIsUsed runs for the same seven ticked
                                                // paths. On a hit, focus moves to that path box and
                                                // the gate fails.
                                                if (this.chbBranch.Checked && this.txtBranch.Text.Trim() != "" && PubFunc.FileIsUsed(this.txtBranch.Text.Trim()))
                                                {
                                                    MessageBox.Show("所选分店机构文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                                                    this.txtBranch.Focus();
                                                    result = false;
                                                }
                                                else
                                                {
                                                    if (this.chbBrand.Checked && this.txtBrand.Text.Trim() != "" && PubFunc.FileIsUsed(this.txtBrand.Text.Trim()))
                                                    {
                                                        MessageBox.Show("所选商品品牌文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                                                        this.txtBrand.Focus();
                                                        result = false;
                                                    }
                                                    else
                                                    {
                                                        if (this.chbClass.Checked && this.txtClass.Text.Trim() != "" && PubFunc.FileIsUsed(this.txtClass.Text.Trim()))
                                                        {
                                                            MessageBox.Show("所选商品类别文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                                                            this.txtClass.Focus();
                                                            result = false;
                                                        }
                                                        else
                                                        {
                                                            if (this.chbSupcust.Checked && this.txtSupcust.Text.Trim() != "" && PubFunc.FileIsUsed(this.txtSupcust.Text.Trim()))
                                                            {
                                                                MessageBox.Show("所选供应商文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                                                                this.txtSupcust.Focus();
                                                                result = false;
                                                            }
                                                            else
                                                            {
                                                                if (this.chbItem.Checked && this.txtItem.Text.Trim() != "" && PubFunc.FileIsUsed(this.txtItem.Text.Trim()))
                                                                {
                                                                    MessageBox.Show("所选商品档案文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                                                                    this.txtItem.Focus();
                                                                    result = false;
                                                                }
                                                                else
                                                                {
                                                                    if (this.chbCustomer.Checked && this.txtCustomer.Text.Trim() != "" && PubFunc.FileIsUsed(this.txtCustomer.Text.Trim()))
                                                                    {
                                                                        MessageBox.Show("所选客户档案文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                                                                        this.txtCustomer.Focus();
                                                                        result = false;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (this.chbVip.Checked && this.txtVip.Text.Trim() != "" && PubFunc.FileIsUsed(this.txtVip.Text.Trim()))
                                                                        {
                                                                            MessageBox.Show("所选会员档案文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                                                                            this.txtVip.Focus();
                                                                            result = false;
                                                                        }
                                                                        else
                                                                        {
                                                                            result = true;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Standard designer disposal: the components container is released only when disposing is
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The path boxes are read-only, so paths come only from the browse
        /// buttons. The password box masks its text. chbStored has no Click handler, and each link
        /// label's LinkClicked event is wired to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chbBrand = new System.Windows.Forms.CheckBox();
            this.chbSupcust = new System.Windows.Forms.CheckBox();
            this.chbClass = new System.Windows.Forms.CheckBox();
            this.chbItem = new System.Windows.Forms.CheckBox();
            this.chbCustomer = new System.Windows.Forms.CheckBox();
            this.chbVip = new System.Windows.Forms.CheckBox();
            this.chbBranch = new System.Windows.Forms.CheckBox();
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.btnQtyFile1 = new System.Windows.Forms.Button();
            this.prbPrecent = new System.Windows.Forms.ProgressBar();
            this.btnQtyFile2 = new System.Windows.Forms.Button();
            this.txtBrand = new System.Windows.Forms.TextBox();
            this.btnQtyFile3 = new System.Windows.Forms.Button();
            this.txtClass = new System.Windows.Forms.TextBox();
            this.btnQtyFile4 = new System.Windows.Forms.Button();
            this.txtSupcust = new System.Windows.Forms.TextBox();
            this.btnQtyFile5 = new System.Windows.Forms.Button();
            this.txtItem = new System.Windows.Forms.TextBox();
            this.btnQtyFile6 = new System.Windows.Forms.Button();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.btnQtyFile7 = new System.Windows.Forms.Button();
            this.txtVip = new System.Windows.Forms.TextBox();
            this.btnCheck = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.btnImport = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.chkBranchDel = new System.Windows.Forms.CheckBox();
            this.chkBrandDel = new System.Windows.Forms.CheckBox();
            this.chkClassDel = new System.Windows.Forms.CheckBox();
            this.chkSupcustDel = new System.Windows.Forms.CheckBox();
            this.chkItemDel = new System.Windows.Forms.CheckBox();
            this.chkCustomerDel = new System.Windows.Forms.CheckBox();
            this.chkVipDel = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTips = new System.Windows.Forms.Label();
            this.lklBranch = new System.Windows.Forms.LinkLabel();
            this.lklBrand = new System.Windows.Forms.LinkLabel();
            this.lklSupcust = new System.Windows.Forms.LinkLabel();
            this.lklItem = new System.Windows.Forms.LinkLabel();
            this.lklCustomer = new System.Windows.Forms.LinkLabel();
            this.lklVip = new System.Windows.Forms.LinkLabel();
            this.lklClass = new System.Windows.Forms.LinkLabel();
            this.btnCancel = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtPassWord = new System.Windows.Forms.TextBox();
            this.lklStored = new System.Windows.Forms.LinkLabel();
            this.chbStoredDel = new System.Windows.Forms.CheckBox();
            this.btnQtyFile8 = new System.Windows.Forms.Button();
            this.txtStored = new System.Windows.Forms.TextBox();
            this.chbStored = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chbBrand
            // 
            this.chbBrand.AutoSize = true;
            this.chbBrand.Location = new System.Drawing.Point(21, 89);
            this.chbBrand.Name = "chbBrand";
            this.chbBrand.Size = new System.Drawing.Size(72, 16);
            this.chbBrand.TabIndex = 0;
            this.chbBrand.Text = "商品品牌";
            this.chbBrand.UseVisualStyleBackColor = true;
            this.chbBrand.Click += new System.EventHandler(this.chbBrand_Click);
            // 
            // chbSupcust
            // 
            this.chbSupcust.AutoSize = true;
            this.chbSupcust.Location = new System.Drawing.Point(21, 185);
            this.chbSupcust.Name = "chbSupcust";
            this.chbSupcust.Size = new System.Drawing.Size(72, 16);
            this.chbSupcust.TabIndex = 1;
            this.chbSupcust.Text = "供 应 商";
            this.chbSupcust.UseVisualStyleBackColor = true;
            this.chbSupcust.Click += new System.EventHandler(this.chbSupcust_Click);
            // 
            // chbClass
            // 
            this.chbClass.AutoSize = true;
            this.chbClass.Location = new System.Drawing.Point(21, 136);
            this.chbClass.Name = "chbClass";
            this.chbClass.Size = new System.Drawing.Size(72, 16);
            this.chbClass.TabIndex = 2;
            this.chbClass.Text = "商品类别";
            this.chbClass.UseVisualStyleBackColor = true;
            this.chbClass.Click += new System.EventHandler(this.chbClass_Click);
            // 
            // chbItem
            // 
            this.chbItem.AutoSize = true;
            this.chbItem.Location = new System.Drawing.Point(21, 228);
            this.chbItem.Name = "chbItem";
            this.chbItem.Size = new System.Drawing.Size(72, 16);
            this.chbItem.TabIndex = 3;
            this.chbItem.Text = "商品档案";
            this.chbItem.UseVisualStyleBackColor = true;
            this.chbItem.Click += new System.EventHandler(this.chbItem_Click);
            // 
            // chbCustomer
            // 
            this.chbCustomer.AutoSize = true;
            this.chbCustomer.Location = new System.Drawing.Point(21, 269);
            this.chbCustomer.Name = "chbCustomer";
            this.chbCustomer.Size = new System.Drawing.Size(72, 16);
            this.chbCustomer.TabIndex = 4;
            this.chbCustomer.Text = "客户信息";
            this.chbCustomer.UseVisualStyleBackColor = true;
            this.chbCustomer.Click += new System.EventHandler(this.chbCustomer_Click);
            // 
            // chbVip
            // 
            this.chbVip.AutoSize = true;
            this.chbVip.Location = new System.Drawing.Point(21, 312);
            this.chbVip.Name = "chbVip";
            this.chbVip.Size = new System.Drawing.Size(72, 16);
            this.chbVip.TabIndex = 5;
            this.chbVip.Text = "会员档案";
            this.chbVip.UseVisualStyleBackColor = true;
            this.chbVip.Click += new System.EventHandler(this.chbVip_Click);
            // 
            // chbBranch
            // 
            this.chbBranch.AutoSize = true;
            this.chbBranch.Location = new System.Drawing.Point(21, 43);
            this.chbBranch.Name = "chbBranch";
            this.chbBranch.Size = new System.Drawing.Size(72, 16);
            this.chbBranch.TabIndex = 6;
            this.chbBranch.Text = "分店机构";
            this.chbBranch.UseVisualStyleBackColor = true;
            this.chbBranch.Click += new System.EventHandler(this.chbBranch_Click);
            // 
            // txtBranch
            // 
            this.txtBranch.Location = new System.Drawing.Point(99, 41);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.ReadOnly = true;
            this.txtBranch.Size = new System.Drawing.Size(348, 21);
            this.txtBranch.TabIndex = 7;
            // 
            // btnQtyFile1
            // 
            this.btnQtyFile1.Location = new System.Drawing.Point(447, 40);
            this.btnQtyFile1.Name = "btnQtyFile1";
            this.btnQtyFile1.Size = new System.Drawing.Size(41, 23);
            this.btnQtyFile1.TabIndex = 8;
            this.btnQtyFile1.Text = "浏览";
            this.btnQtyFile1.UseVisualStyleBackColor = true;
            this.btnQtyFile1.Click += new System.EventHandler(this.btnQtyFile1_Click);
            // 
            // prbPrecent
            // 
            this.prbPrecent.Location = new System.Drawing.Point(21, 385);
            this.prbPrecent.Name = "prbPrecent";
            this.prbPrecent.Size = new System.Drawing.Size(593, 17);
            this.prbPrecent.TabIndex = 9;
            // 
            // btnQtyFile2
            // 
            this.btnQtyFile2.Location = new System.Drawing.Point(447, 86);
            this.btnQtyFile2.Name = "btnQtyFile2";
            this.btnQtyFile2.Size = new System.Drawing.Size(41, 23);
            this.btnQtyFile2.TabIndex = 12;
            this.btnQtyFile2.Text = "浏览";
            this.btnQtyFile2.UseVisualStyleBackColor = true;
            this.btnQtyFile2.Click += new System.EventHandler(this.btnQtyFile2_Click);
            // 
            // txtBrand
            // 
            this.txtBrand.Location = new System.Drawing.Point(99, 87);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.ReadOnly = true;
            this.txtBrand.Size = new System.Drawing.Size(348, 21);
            this.txtBrand.TabIndex = 11;
            // 
            // btnQtyFile3
            // 
            this.btnQtyFile3.Location = new System.Drawing.Point(447, 133);
            this.btnQtyFile3.Name = "btnQtyFile3";
            this.btnQtyFile3.Size = new System.Drawing.Size(41, 23);
            this.btnQtyFile3.TabIndex = 16;
            this.btnQtyFile3.Text = "浏览";
            this.btnQtyFile3.UseVisualStyleBackColor = true;
            this.btnQtyFile3.Click += new System.EventHandler(this.btnQtyFile3_Click);
            // 
            // txtClass
            // 
            this.txtClass.Location = new System.Drawing.Point(99, 134);
            this.txtClass.Name = "txtClass";
            this.txtClass.ReadOnly = true;
            this.txtClass.Size = new System.Drawing.Size(348, 21);
            this.txtClass.TabIndex = 15;
            // 
            // btnQtyFile4
            // 
            this.btnQtyFile4.Location = new System.Drawing.Point(447, 180);
            this.btnQtyFile4.Name = "btnQtyFile4";
            this.btnQtyFile4.Size = new System.Drawing.Size(41, 23);
            this.btnQtyFile4.TabIndex = 20;
            this.btnQtyFile4.Text = "浏览";
            this.btnQtyFile4.UseVisualStyleBackColor = true;
            this.btnQtyFile4.Click += new System.EventHandler(this.btnQtyFile4_Click);
            // 
            // txtSupcust
            // 
            this.txtSupcust.Location = new System.Drawing.Point(99, 181);
            this.txtSupcust.Name = "txtSupcust";
            this.txtSupcust.ReadOnly = true;
            this.txtSupcust.Size = new System.Drawing.Size(348, 21);
            this.txtSupcust.TabIndex = 19;
            // 
            // btnQtyFile5
            // 
            this.btnQtyFile5.Location = new System.Drawing.Point(447, 222);
            this.btnQtyFile5.Name = "btnQtyFile5";
            this.btnQtyFile5.Size = new System.Drawing.Size(41, 23);
            this.btnQtyFile5.TabIndex = 24;
            this.btnQtyFile5.Text = "浏览";
            this.btnQtyFile5.UseVisualStyleBackColor = true;
            this.btnQtyFile5.Click += new System.EventHandler(this.btnQtyFile5_Click);
            // 
            // txtItem
            // 
            this.txtItem.Location = new System.Drawing.Point(99, 223);
            this.txtItem.Name = "txtItem";
            this.txtItem.ReadOnly = true;
            this.txtItem.Size = new System.Drawing.Size(348, 21);
            this.txtItem.TabIndex = 23;
            // 
            // btnQtyFile6
            // 
            this.btnQtyFile6.Location = new System.Drawing.Point(447, 266);
            this.btnQtyFile6.Name = "btnQtyFile6";
            this.btnQtyFile6.Size = new System.Drawing.Size(41, 23);
            this.btnQtyFile6.TabIndex = 28;
            this.btnQtyFile6.Text = "浏览";
            this.btnQtyFile6.UseVisualStyleBackColor = true;
            this.btnQtyFile6.Click += new System.EventHandler(this.btnQtyFile6_Click);
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(99, 267);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(348, 21);
            this.txtCustomer.TabIndex = 27;
            // 
            // btnQtyFile7
            // 
            this.btnQtyFile7.Location = new System.Drawing.Point(447, 308);
            this.btnQtyFile7.Name = "btnQtyFile7";
            this.btnQtyFile7.Size = new System.Drawing.Size(41, 23);
            this.btnQtyFile7.TabIndex = 32;
            this.btnQtyFile7.Text = "浏览";
            this.btnQtyFile7.UseVisualStyleBackColor = true;
            this.btnQtyFile7.Click += new System.EventHandler(this.btnQtyFile7_Click);
            // 
            // txtVip
            // 
            this.txtVip.Location = new System.Drawing.Point(99, 309);
            this.txtVip.Name = "txtVip";
            this.txtVip.ReadOnly = true;
            this.txtVip.Size = new System.Drawing.Size(348, 21);
            this.txtVip.TabIndex = 31;
            // 
            // btnCheck
            // 
            this.btnCheck.ForeColor = System.Drawing.Color.Transparent;
            this.btnCheck.Location = new System.Drawing.Point(211, 408);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(75, 23);
            this.btnCheck.TabIndex = 35;
            this.btnCheck.Text = "数据校验";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnImport
            // 
            this.btnImport.ForeColor = System.Drawing.Color.Transparent;
            this.btnImport.Location = new System.Drawing.Point(306, 408);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 36;
            this.btnImport.Text = "数据导入";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // chkBranchDel
            // 
            this.chkBranchDel.AutoSize = true;
            this.chkBranchDel.Location = new System.Drawing.Point(494, 43);
            this.chkBranchDel.Name = "chkBranchDel";
            this.chkBranchDel.Size = new System.Drawing.Size(120, 16);
            this.chkBranchDel.TabIndex = 38;
            this.chkBranchDel.Text = "保存前删除原数据";
            this.chkBranchDel.UseVisualStyleBackColor = true;
            // 
            // chkBrandDel
            // 
            this.chkBrandDel.AutoSize = true;
            this.chkBrandDel.Location = new System.Drawing.Point(494, 89);
            this.chkBrandDel.Name = "chkBrandDel";
            this.chkBrandDel.Size = new System.Drawing.Size(120, 16);
            this.chkBrandDel.TabIndex = 39;
            this.chkBrandDel.Text = "保存前删除原数据";
            this.chkBrandDel.UseVisualStyleBackColor = true;
            // 
            // chkClassDel
            // 
            this.chkClassDel.AutoSize = true;
            this.chkClassDel.Location = new System.Drawing.Point(494, 136);
            this.chkClassDel.Name = "chkClassDel";
            this.chkClassDel.Size = new System.Drawing.Size(120, 16);
            this.chkClassDel.TabIndex = 40;
            this.chkClassDel.Text = "保存前删除原数据";
            this.chkClassDel.UseVisualStyleBackColor = true;
            // 
            // chkSupcustDel
            // 
            this.chkSupcustDel.AutoSize = true;
            this.chkSupcustDel.Location = new System.Drawing.Point(494, 185);
            this.chkSupcustDel.Name = "chkSupcustDel";
            this.chkSupcustDel.Size = new System.Drawing.Size(120, 16);
            this.chkSupcustDel.TabIndex = 41;
            this.chkSupcustDel.Text = "保存前删除原数据";
            this.chkSupcustDel.UseVisualStyleBackColor = true;
            // 
            // chkItemDel
            // 
            this.chkItemDel.AutoSize = true;
            this.chkItemDel.Location = new System.Drawing.Point(494, 228);
            this.chkItemDel.Name = "chkItemDel";
            this.chkItemDel.Size = new System.Drawing.Size(120, 16);
            this.chkItemDel.TabIndex = 42;
            this.chkItemDel.Text = "保存前删除原数据";
            this.chkItemDel.UseVisualStyleBackColor = true;
            // 
            // chkCustomerDel
            // 
            this.chkCustomerDel.AutoSize = true;
            this.chkCustomerDel.Location = new System.Drawing.Point(494, 269);
            this.chkCustomerDel.Name = "chkCustomerDel";
            this.chkCustomerDel.Size = new System.Drawing.Size(120, 16);
            this.chkCustomerDel.TabIndex = 43;
            this.chkCustomerDel.Text = "保存前删除原数据";
            this.chkCustomerDel.UseVisualStyleBackColor = true;
            // 
            // chkVipDel
            // 
            this.chkVipDel.AutoSize = true;
            this.chkVipDel.Location = new System.Drawing.Point(494, 311);
            this.chkVipDel.Name = "chkVipDel";
            this.chkVipDel.Size = new System.Drawing.Size(120, 16);
            this.chkVipDel.TabIndex = 44;
            this.chkVipDel.Text = "保存前删除原数据";
            this.chkVipDel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(3, 454);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(538, 12);
            this.label1.TabIndex = 45;
            this.label1.Text = "提示：请确保导入的数据列与模板的一致且格式正确，否则将不能通过校验而影响成功导入！";
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblTips.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lblTips.Location = new System.Drawing.Point(23, 370);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(166, 12);
            this.lblTips.TabIndex = 46;
            this.lblTips.Text = "                       ";
            // 
            // lklBranch
            // 
            this.lklBranch.AutoSize = true;
            this.lklBranch.Location = new System.Drawing.Point(38, 65);
            this.lklBranch.Name = "lklBranch";
            this.lklBranch.Size = new System.Drawing.Size(0, 12);
            this.lklBranch.TabIndex = 47;
            this.lklBranch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklBranch_LinkClicked);
            // 
            // lklBrand
            // 
            this.lklBrand.AutoSize = true;
            this.lklBrand.Location = new System.Drawing.Point(38, 111);
            this.lklBrand.Name = "lklBrand";
            this.lklBrand.Size = new System.Drawing.Size(0, 12);
            this.lklBrand.TabIndex = 48;
            this.lklBrand.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklBrand_LinkClicked);
            // 
            // lklSupcust
            // 
            this.lklSupcust.AutoSize = true;
            this.lklSupcust.Location = new System.Drawing.Point(38, 205);
            this.lklSupcust.Name = "lklSupcust";
            this.lklSupcust.Size = new System.Drawing.Size(0, 12);
            this.lklSupcust.TabIndex = 50;
            this.lklSupcust.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklSupcust_LinkClicked);
            // 
            // lklItem
            // 
            this.lklItem.AutoSize = true;
            this.lklItem.Location = new System.Drawing.Point(38, 249);
            this.lklItem.Name = "lklItem";
            this.lklItem.Size = new System.Drawing.Size(0, 12);
            this.lklItem.TabIndex = 51;
            this.lklItem.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklItem_LinkClicked);
            // 
            // lklCustomer
            // 
            this.lklCustomer.AutoSize = true;
            this.lklCustomer.Location = new System.Drawing.Point(38, 290);
            this.lklCustomer.Name = "lklCustomer";
            this.lklCustomer.Size = new System.Drawing.Size(0, 12);
            this.lklCustomer.TabIndex = 52;
            this.lklCustomer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklCustomer_LinkClicked);
            // 
            // lklVip
            // 
            this.lklVip.AutoSize = true;
            this.lklVip.Location = new System.Drawing.Point(38, 333);
            this.lklVip.Name = "lklVip";
            this.lklVip.Size = new System.Drawing.Size(0, 12);
            this.lklVip.TabIndex = 53;
            this.lklVip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklVip_LinkClicked);
            // 
            // lklClass
            // 
            this.lklClass.AutoSize = true;
            this.lklClass.Location = new System.Drawing.Point(38, 158);
            this.lklClass.Name = "lklClass";
            this.lklClass.Size = new System.Drawing.Size(0, 12);
            this.lklClass.TabIndex = 49;
            this.lklClass.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklClass_LinkClicked);
            // 
            // btnCancel
            // 
            this.btnCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnCancel.Location = new System.Drawing.Point(401, 408);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 54;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 413);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 55;
            this.label2.Text = "特殊操作密码：";
            // 
            // txtPassWord
            // 
            this.txtPassWord.Location = new System.Drawing.Point(99, 409);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.Size = new System.Drawing.Size(106, 21);
            this.txtPassWord.TabIndex = 56;
            this.txtPassWord.UseSystemPasswordChar = true;
            // 
            // lklStored
            // 
            this.lklStored.AutoSize = true;
            this.lklStored.Location = new System.Drawing.Point(38, 370);
            this.lklStored.Name = "lklStored";
            this.lklStored.Size = new System.Drawing.Size(0, 12);
            this.lklStored.TabIndex = 61;
            this.lklStored.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklStored_LinkClicked);
            // 
            // chbStoredDel
            // 
            this.chbStoredDel.AutoSize = true;
            this.chbStoredDel.Location = new System.Drawing.Point(494, 348);
            this.chbStoredDel.Name = "chbStoredDel";
            this.chbStoredDel.Size = new System.Drawing.Size(120, 16);
            this.chbStoredDel.TabIndex = 60;
            this.chbStoredDel.Text = "保存前删除原数据";
            this.chbStoredDel.UseVisualStyleBackColor = true;
            // 
            // btnQtyFile8
            // 
            this.btnQtyFile8.Location = new System.Drawing.Point(447, 345);
            this.btnQtyFile8.Name = "btnQtyFile8";
            this.btnQtyFile8.Size = new System.Drawing.Size(41, 23);
            this.btnQtyFile8.TabIndex = 59;
            this.btnQtyFile8.Text = "浏览";
            this.btnQtyFile8.UseVisualStyleBackColor = true;
            this.btnQtyFile8.Click += new System.EventHandler(this.btnQtyFile8_Click);
            // 
            // txtStored
            // 
            this.txtStored.Location = new System.Drawing.Point(99, 346);
            this.txtStored.Name = "txtStored";
            this.txtStored.ReadOnly = true;
            this.txtStored.Size = new System.Drawing.Size(348, 21);
            this.txtStored.TabIndex = 58;
            // 
            // chbStored
            // 
            this.chbStored.AutoSize = true;
            this.chbStored.Location = new System.Drawing.Point(21, 349);
            this.chbStored.Name = "chbStored";
            this.chbStored.Size = new System.Drawing.Size(72, 16);
            this.chbStored.TabIndex = 57;
            this.chbStored.Text = "项目储值";
            this.chbStored.UseVisualStyleBackColor = true;
            // 
            // FrmImportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(634, 478);
            this.Controls.Add(this.lklStored);
            this.Controls.Add(this.chbStoredDel);
            this.Controls.Add(this.btnQtyFile8);
            this.Controls.Add(this.txtStored);
            this.Controls.Add(this.chbStored);
            this.Controls.Add(this.txtPassWord);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lklVip);
            this.Controls.Add(this.lklCustomer);
            this.Controls.Add(this.lklItem);
            this.Controls.Add(this.lklSupcust);
            this.Controls.Add(this.lklClass);
            this.Controls.Add(this.lklBrand);
            this.Controls.Add(this.lklBranch);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkVipDel);
            this.Controls.Add(this.chkCustomerDel);
            this.Controls.Add(this.chkItemDel);
            this.Controls.Add(this.chkSupcustDel);
            this.Controls.Add(this.chkClassDel);
            this.Controls.Add(this.chkBrandDel);
            this.Controls.Add(this.chkBranchDel);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btnQtyFile7);
            this.Controls.Add(this.txtVip);
            this.Controls.Add(this.btnQtyFile6);
            this.Controls.Add(this.txtCustomer);
            this.Controls.Add(this.btnQtyFile5);
            this.Controls.Add(this.txtItem);
            this.Controls.Add(this.btnQtyFile4);
            this.Controls.Add(this.txtSupcust);
            this.Controls.Add(this.btnQtyFile3);
            this.Controls.Add(this.txtClass);
            this.Controls.Add(this.btnQtyFile2);
            this.Controls.Add(this.txtBrand);
            this.Controls.Add(this.prbPrecent);
            this.Controls.Add(this.btnQtyFile1);
            this.Controls.Add(this.txtBranch);
            this.Controls.Add(this.chbBranch);
            this.Controls.Add(this.chbVip);
            this.Controls.Add(this.chbCustomer);
            this.Controls.Add(this.chbItem);
            this.Controls.Add(this.chbClass);
            this.Controls.Add(this.chbSupcust);
            this.Controls.Add(this.chbBrand);
            this.Name = "FrmImportData";
            this.Text = "数据导入";
            this.Controls.SetChildIndex(this.chbBrand, 0);
            this.Controls.SetChildIndex(this.chbSupcust, 0);
            this.Controls.SetChildIndex(this.chbClass, 0);
            this.Controls.SetChildIndex(this.chbItem, 0);
            this.Controls.SetChildIndex(this.chbCustomer, 0);
            this.Controls.SetChildIndex(this.chbVip, 0);
            this.Controls.SetChildIndex(this.chbBranch, 0);
            this.Controls.SetChildIndex(this.txtBranch, 0);
            this.Controls.SetChildIndex(this.btnQtyFile1, 0);
            this.Controls.SetChildIndex(this.prbPrecent, 0);
            this.Controls.SetChildIndex(this.txtBrand, 0);
            this.Controls.SetChildIndex(this.btnQtyFile2, 0);
            this.Controls.SetChildIndex(this.txtClass, 0);
            this.Controls.SetChildIndex(this.btnQtyFile3, 0);
            this.Controls.SetChildIndex(this.txtSupcust, 0);
            this.Controls.SetChildIndex(this.btnQtyFile4, 0);
            this.Controls.SetChildIndex(this.txtItem, 0);
            this.Controls.SetChildIndex(this.btnQtyFile5, 0);
            this.Controls.SetChildIndex(this.txtCustomer, 0);
            this.Controls.SetChildIndex(this.btnQtyFile6, 0);
            this.Controls.SetChildIndex(this.txtVip, 0);
            this.Controls.SetChildIndex(this.btnQtyFile7, 0);
            this.Controls.SetChildIndex(this.btnCheck, 0);
            this.Controls.SetChildIndex(this.btnImport, 0);
            this.Controls.SetChildIndex(this.chkBranchDel, 0);
            this.Controls.SetChildIndex(this.chkBrandDel, 0);
            this.Controls.SetChildIndex(this.chkClassDel, 0);
            this.Controls.SetChildIndex(this.chkSupcustDel, 0);
            this.Controls.SetChildIndex(this.chkItemDel, 0);
            this.Controls.SetChildIndex(this.chkCustomerDel, 0);
            this.Controls.SetChildIndex(this.chkVipDel, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lblTips, 0);
            this.Controls.SetChildIndex(this.lklBranch, 0);
            this.Controls.SetChildIndex(this.lklBrand, 0);
            this.Controls.SetChildIndex(this.lklClass, 0);
            this.Controls.SetChildIndex(this.lklSupcust, 0);
            this.Controls.SetChildIndex(this.lklItem, 0);
            this.Controls.SetChildIndex(this.lklCustomer, 0);
            this.Controls.SetChildIndex(this.lklVip, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtPassWord, 0);
            this.Controls.SetChildIndex(this.chbStored, 0);
            this.Controls.SetChildIndex(this.txtStored, 0);
            this.Controls.SetChildIndex(this.btnQtyFile8, 0);
            this.Controls.SetChildIndex(this.chbStoredDel, 0);
            this.Controls.SetChildIndex(this.lklStored, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
