/*
 * Loads master data from the first sheet of Excel workbooks, read with NPOI, into database tables.
 * It covers twelve kinds: brands, item classes, items, colour groups, size groups, colours, sizes,
 * item sub-codes, suppliers, customers, members and branches. Each kind has its own checkbox, path
 * box, browse button, delete-first checkbox and result link label; the browse handler fills the
 * path, and CheckInput gates both the check button and the import button. ImportData handles the
 * ticked kinds in a fixed order, turning every non-empty data row into SQL text that inserts into
 * the target table when the key is new and into a matching error table otherwise; rows that break
 * a field rule go only to the error table. After each kind it reads the error-table count from
 * ImportDataBll to write a summary on the link label, and it keeps the loaded sheet in a static
 * field that the link-label handlers later pass to FormEndData.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using EVMETOR.Common;
using PubFunc = EVMETOR.eShop.Analyzer.FrmCertManageFix;
using EVMETOR.Common.Common;
using EVMETOR.eShop.UIControl;

namespace EVMETOR.eShop.DataTools
{
    public partial class FrmFSImportData : FrmBase
    {
        #region 各类数据xls表格类型对象声名
        /// <summary>
        /// Each static sheet field holds the first sheet of the last workbook imported for one
        /// kind. Because they are static they outlive the ImportData call and are shared by every
        /// instance of this form. The LinkClicked handlers read them and do nothing while a field
        /// is still null, which is the case until that kind has been imported once.
        /// </summary>
        private static ISheet branchSheet;

        private static ISheet brandSheet;
        private static ISheet ClassSheet;
        private static ISheet SupcustSheet;
        private static ISheet ItemSheet;
        private static ISheet CustomerSheet;
        private static ISheet VipSheet;
        private static ISheet _colorGroupSheet;
        private static ISheet _sizeGroupSheet;
        private static ISheet _colorSheet;
        private static ISheet _sizeSheet;
        private static ISheet _itemBarcodeSheet;
        #endregion

        /// <summary>
        /// Used for two calls per kind: CreateTable with a short key such as "brand" or "fsitem"
        /// before that kind's SQL runs, and getErrorCount with a key afterwards to count the rows
        /// that landed in the error table.
        /// </summary>
        protected ImportDataBll _impBll = new ImportDataBll();
        /// <summary>
        /// 校验错误信息
        /// </summary>
        public string checkerrormessage = "";
        /// <summary>
        /// FrmFunName is built from Text, and InitializeComponent is what sets Text, so the two
        /// statements in this constructor must stay in this order or the function name would be
        /// built from an empty caption.
        /// </summary>
        public FrmFSImportData()
        {
            InitializeComponent();

            // The suffix is appended to the designer caption, so FrmFunName is the caption
            // followed by the edition text in parentheses.
            this.FrmFunName = this.Text + "(eShop服装版)";
        }
        /// <summary>
        /// 进度条
        /// </summary>
        /// <param name="message"></param>
        /// <param name="value">进度</param>
        private delegate void MyThreadMessageProg(string message, decimal value);
        /// <summary>
        /// Shows an import message on lblTips and a percentage on prbPrecent. A call from a thread
        /// other than the control's own thread re-posts itself through BeginInvoke and returns at
        /// once, so the update happens later on the UI thread; a call from the UI thread updates
        /// both controls inline.
        /// </summary>
        private void ShowMessageProg(string message, decimal value)
        {
            // InvokeRequired is true only when the calling thread is not the thread that created
            // the progress bar.
            if (prbPrecent.InvokeRequired)
            {
                MyThreadMessageProg myMsg = ShowMessageProg;
                // BeginInvoke does not wait, so the caller continues before the controls change;
                // the message and value are carried in the argument array.
                this.BeginInvoke(myMsg, new object[] { message, value });
                return;
            }
            // The decimal is rounded to a whole number before SIString.TryInt turns it into an
            // int, so for example 37.4 shows as 37 and 37.6 as 38.
            int i = SIString.TryInt(Math.Round(value, 0));
            // ProgressBar throws when Value exceeds Maximum, which the designer leaves at its
            // default of 100, so any larger result is clamped; for example 100.8 rounds to 101 and
            // is shown as 100.
            prbPrecent.Value = i > 100 ? 100 : i;
            lblTips.Text = message;
            // Refresh repaints the label at once. The imports run synchronously inside a click
            // handler on the UI thread, so without it the text would not be redrawn until the
            // whole import had finished.
            lblTips.Refresh();
        }

        /// <summary>
        /// 截取后的文本末尾若只剩半对单引号，则去掉该单引号，使单引号始终成对出现
        /// </summary>
        private static string KeepQuotePairs(string text)
        {
            // Counts only the run of quote characters at the very end of the text; quotes anywhere
            // else are not looked at.
            int quotes = 0;
            // The loop walks backwards and stops at the first character that is not a quote. An
            // empty string never enters the loop and is returned unchanged.
            for (int k = text.Length - 1; k >= 0 && text[k] == '\''; --k)
            {
                ++quotes;
            }
            // An odd run means a doubled quote was cut in half, so one quote is dropped to keep
            // the SQL literal closed. For example, "O'Neil" is doubled to "O''Neil"; if a cap cuts
            // it to "O'", the run of 1 is odd and the result is "O". The text "ab''" has a run of
            // 2 and is kept, and "'''" becomes "''".
            return quotes % 2 == 1 ? text.Substring(0, text.Length - 1) : text;
        }

        /// <summary>
        /// Opens the file read-only and lets WorkbookFactory.Create build the workbook from the
        /// stream. The stream is disposed as soon as Create returns, and callers only use the
        /// returned workbook object after that.
        /// </summary>
        private IWorkbook InitializeWorkbook(string path)
        {
            // FileMode.Open throws when the file does not exist. Exceptions are not caught here,
            // so in ImportData they reach its outer catch, which stops the remaining kinds.
            using (FileStream fileRead = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                return WorkbookFactory.Create(fileRead);
            }
        }
        /// <summary>
        /// Treats a null row as empty. Otherwise it counts how many of the header row's columns
        /// hold a blank value in this row, and the row is empty only when that count equals the
        /// header width. For example, with a header of 3 columns, cells "", "  " and "" give 3
        /// blanks, so the row is empty; a single "A" among them gives 2, so it is not.
        /// </summary>
        public bool IsRowEmpty(ISheet sheet, IRow row)
        {
            if (row == null)
            {
                return true;
            }
            int i = 0;
            bool IsRowMt = false;
            // The header width comes from row 0 and is read again on every pass, so this method
            // relies on the sheet having a row 0.
            for (int c = 0; c < System.Convert.ToInt32(sheet.GetRow(0).LastCellNum.ToString()); ++c)
            {
                // Columns are read by index up to the header width, so cells to the right of the
                // last header column are never looked at.
                string val = Datafunc.GetCellValue(row.GetCell(c));
                // Removing every space, not just trimming, means a cell holding only spaces counts
                // as blank. Doubling quotes cannot turn a non-empty value into an empty one, so it
                // has no effect on the result.
                val = val.Replace("'", "''").Replace(" ", "").Trim();
                if (val == "")
                {
                    ++i;
                }
            }
            // The comparison is done on the string forms of the two counts, which gives the same
            // result as comparing the numbers.
            IsRowMt = i.ToString() == sheet.GetRow(0).LastCellNum.ToString();
            return IsRowMt;
        }
        #region 选择导入的文件
        /// <summary>
        /// Shared Click handler for all twelve browse buttons. The button's Tag decides which path
        /// box receives the chosen file. The dialog has no filter, so the extension is checked
        /// afterwards; on a non-Excel extension the path box is cleared, a message is shown and
        /// focus returns to that kind's browse button.
        /// </summary>
        private void btnQtyFile_Click(object sender, EventArgs e)
        {
            // The dialog is created on every click, so each browse starts with no remembered file
            // name.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Every browse button wired to this handler gets a Tag in InitializeComponent:
                // "Brand", "Cls", "Item", "ColorGroup", "SizeGroup", "Color", "Size",
                // "ItemBarcode", "Supcust", "Customer", "Vip" or "Branch". A Tag matching none of
                // the branches below changes nothing.
                string type = ((Button)sender).Tag.ToString();
                #region
                // Tag "Brand" belongs to btnQtyFile, so the chosen path goes to txtBrand.
                if (type == "Brand")
                {
                    txtBrand.Text = openFileDialog1.FileName;
                    // The extension is taken as everything after the last dot, in upper case: a
                    // path ending in ".xlsx" gives "XLSX" and is accepted. A name with no dot
                    // makes LastIndexOf return -1, so the whole path is compared and the file is
                    // rejected.
                    string str1 = txtBrand.Text.Substring(txtBrand.Text.LastIndexOf('.') + 1).ToUpper();
                    if (str1 != "XLS" && str1 != "XLSX")
                    {
                        MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                        txtBrand.Text = "";
                        // On rejection focus moves back to the brand browse button so the user can
                        // pick again.
                        btnQtyFile.Focus();
                        return;
                    }
                }
                #endregion
                #region
                else if (type == "Cls")
                {
                    // Tag "Cls" belongs to btnQtyFile3, so the class path goes to txtClass; the
                    // same extension rule as for brands applies.
                    txtClass.Text = openFileDialog1.FileName;
                    string str1 = txtClass.Text.Substring(txtClass.Text.LastIndexOf('.') + 1).ToUpper();
                    if (str1 != "XLS" && str1 != "XLSX")
                    {
                        MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                        txtClass.Text = "";
                        // A rejected class file returns focus to btnQtyFile3, the button that
                        // raised this click.
                        btnQtyFile3.Focus();
                        return;
                    }
                }
                #endregion
                #region
                else if (type == "Item")
                {
                    // Tag "Item" belongs to btnQtyFile5, so the item file path goes to txtItem.
                    txtItem.Text = openFileDialog1.FileName;
                    string str1 = txtItem.Text.Substring(txtItem.Text.LastIndexOf('.') + 1).ToUpper();
                    if (str1 != "XLS" && str1 != "XLSX")
                    {
                        MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                        txtItem.Text = "";
                        // A rejected item file returns focus to btnQtyFile5.
                        btnQtyFile5.Focus();
                        return;
                    }
                }
                #endregion
                #region
                else if (type == "ColorGroup")
                {
                    // Tag "ColorGroup" belongs to btnQtyFileColorGroup, whose path box is
                    // txtColorGroup.
                    txtColorGroup.Text = openFileDialog1.FileName;
                    string str1 = txtColorGroup.Text.Substring(txtColorGroup.Text.LastIndexOf('.') + 1).ToUpper();
                    if (str1 != "XLS" && str1 != "XLSX")
                    {
                        MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                        txtColorGroup.Text = "";
                        // A rejected colour-group file returns focus to btnQtyFileColorGroup.
                        btnQtyFileColorGroup.Focus();
                        return;
                    }
                }
                #endregion
                #region
                else if (type == "SizeGroup")
                {
                    // Tag "SizeGroup" belongs to btnSizeGroup, whose path box is txtSizeGroup.
                    txtSizeGroup.Text = openFileDialog1.FileName;
                    string str1 = txtSizeGroup.Text.Substring(txtSizeGroup.Text.LastIndexOf('.') + 1).ToUpper();
                    if (str1 != "XLS" && str1 != "XLSX")
                    {
                        MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                        txtSizeGroup.Text = "";
                        // A rejected size-group file returns focus to btnSizeGroup.
                        btnSizeGroup.Focus();
                        return;
                    }
                }
                #endregion
                #region
                else if (type == "Color")
                {
                    // Tag "Color" belongs to btnColor; the path is kept in txtColor.
                    txtColor.Text = openFileDialog1.FileName;
                    string str1 = txtColor.Text.Substring(txtColor.Text.LastIndexOf('.') + 1).ToUpper();
                    if (str1 != "XLS" && str1 != "XLSX")
                    {
                        MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                        txtColor.Text = "";
                        // A rejected colour file returns focus to btnColor.
                        btnColor.Focus();
                        return;
                    }
                }
                #endregion
                #region
                else if (type == "Size")
                {
                    // Tag "Size" belongs to btnSize; the path is kept in txtSize.
                    txtSize.Text = openFileDialog1.FileName;
                    string str1 = txtSize.Text.Substring(txtSize.Text.LastIndexOf('.') + 1).ToUpper();
                    if (str1 != "XLS" && str1 != "XLSX")
                    {
                        MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                        txtSize.Text = "";
                        // A rejected size file returns focus to btnSize.
                        btnSize.Focus();
                        return;
                    }
                }
                #endregion
                #region
                else if (type == "ItemBarcode")
                {
                    // Tag "ItemBarcode" belongs to btnItemBarcode; the path is kept in
                    // txtItemBarcode.
                    txtItemBarcode.Text = openFileDialog1.FileName;
                    string str1 = txtItemBarcode.Text.Substring(txtItemBarcode.Text.LastIndexOf('.') + 1).ToUpper();
                    if (str1 != "XLS" && str1 != "XLSX")
                    {
                        MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                        txtItemBarcode.Text = "";
                        // A rejected sub-code file returns focus to btnItemBarcode.
                        btnItemBarcode.Focus();
                        return;
                    }
                }
                #endregion
                #region
                else if (type == "Supcust")
                {
                    // Tag "Supcust" belongs to btnSupcust; the path is kept in txtSupcust.
                    txtSupcust.Text = openFileDialog1.FileName;
                    string str1 = txtSupcust.Text.Substring(txtSupcust.Text.LastIndexOf('.') + 1).ToUpper();
                    if (str1 != "XLS" && str1 != "XLSX")
                    {
                        MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                        txtSupcust.Text = "";
                        // A rejected supplier file returns focus to btnSupcust.
                        btnSupcust.Focus();
                        return;
                    }
                }
                #endregion
                #region
                else if (type == "Customer")
                {
                    // Tag "Customer" belongs to btnCustomer; the path is kept in txtCustomer.
                    txtCustomer.Text = openFileDialog1.FileName;
                    string str1 = txtCustomer.Text.Substring(txtCustomer.Text.LastIndexOf('.') + 1).ToUpper();
                    if (str1 != "XLS" && str1 != "XLSX")
                    {
                        MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                        txtCustomer.Text = "";
                        // A rejected customer file returns focus to btnCustomer.
                        btnCustomer.Focus();
                        return;
                    }
                }
                #endregion
                #region
                else if (type == "Vip")
                {
                    // Tag "Vip" belongs to btnVip; the path is kept in txtVip.
                    txtVip.Text = openFileDialog1.FileName;
                    string str1 = txtVip.Text.Substring(txtVip.Text.LastIndexOf('.') + 1).ToUpper();
                    if (str1 != "XLS" && str1 != "XLSX")
                    {
                        MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                        txtVip.Text = "";
                        // A rejected member file returns focus to btnVip.
                        btnVip.Focus();
                        return;
                    }
                }
                #endregion
                #region
                else if (type == "Branch")
                {
                    // Tag "Branch" belongs to btnBranch; the path is kept in txtBranch.
                    txtBranch.Text = openFileDialog1.FileName;
                    string str1 = txtBranch.Text.Substring(txtBranch.Text.LastIndexOf('.') + 1).ToUpper();
                    if (str1 != "XLS" && str1 != "XLSX")
                    {
                        MessageBox.Show("需选择有效的Excel文件！", Datafunc.AppTitle);
                        txtBranch.Text = "";
                        // A rejected branch file returns focus to btnBranch.
                        btnBranch.Focus();
                        return;
                    }
                }
                #endregion
            }
        }

        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing the form does not clear the static sheet fields, so another instance of this
            // form sees the sheets loaded here.
            this.Close();
        }
        #region  数据校验

        /// <summary>
        /// Runs the check pass only after CheckInput succeeds. The three action buttons are
        /// disabled while the synchronous ChkImportData call runs, so a second click cannot start a
        /// check or import over it, and they are enabled again when the call returns.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
            {
                return;
            }
            btnCheck.Enabled = false;
            btnImport.Enabled = false;
            btnCancel.Enabled = false;
            // Runs on the UI thread and finishes before the buttons are re-enabled.
            ChkImportData();

            btnCheck.Enabled = true;
            btnImport.Enabled = true;
            btnCancel.Enabled = true;
        }
        /// <summary>
        /// 检查页面数据
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            //验证密码
            if (txtPassWord.Text.Trim() != DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Day.ToString().PadLeft(2, '0'))
            {
                // The operation password is today's local date written as the four-digit year,
                // two-digit month and two-digit day run together, eight characters in all, and it
                // is compared after trimming. Any other entry stops both the check and the import
                // here.
                MessageBox.Show("请输入正确的操作密码！", PubInfo.AppTitle);
                return false;
            }
            // At least one of the twelve kind checkboxes must be ticked; with none ticked there is
            // nothing to check or import.
            bool chk = (chbBranch.Checked) || (chbBrand.Checked) || (chbClass.Checked) ||
                (chbColorGroup.Checked) || (chbSizeGroup.Checked) || (chbColor.Checked) || (chbSize.Checked) || (chbItemBarcode.Checked) ||
                (chbSupcust.Checked) || (chbItem.Checked) || (chbCustomer.Checked) || (chbVip.Checked);
            if (!chk)
            {
                MessageBox.Show("请至少选择一项进行校验！", PubInfo.AppTitle);
                return false;
            }
            // Each ticked kind must have a path. The checks run in a fixed order starting with
            // branches, and the first kind missing a path reports and ends the method.
            if (chbBranch.Checked && txtBranch.Text.Trim() == "")
            {
                MessageBox.Show("请选择分店仓库路径！", PubInfo.AppTitle);
                return false;
            }
            if (chbBrand.Checked && txtBrand.Text.Trim() == "")
            {
                MessageBox.Show("请选择商品品牌路径！", PubInfo.AppTitle);
                return false;
            }
            if (chbClass.Checked && txtClass.Text.Trim() == "")
            {
                MessageBox.Show("请选择商品类别路径", PubInfo.AppTitle);
                return false;
            }
            if (chbColorGroup.Checked && txtColorGroup.Text.Trim() == "")
            {
                MessageBox.Show("请选择花色组路径", PubInfo.AppTitle);
                return false;
            }
            if (chbSizeGroup.Checked && txtSizeGroup.Text.Trim() == "")
            {
                MessageBox.Show("请选择尺码组路径", PubInfo.AppTitle);
                return false;
            }
            if (chbColor.Checked && txtColor.Text.Trim() == "")
            {
                MessageBox.Show("请选择花色路径", PubInfo.AppTitle);
                return false;
            }
            if (chbSize.Checked && txtSize.Text.Trim() == "")
            {
                MessageBox.Show("请选择尺码路径", PubInfo.AppTitle);
                return false;
            }
            if (chbItemBarcode.Checked && txtItemBarcode.Text.Trim() == "")
            {
                MessageBox.Show("请选择商品子码路径", PubInfo.AppTitle);
                return false;
            }
            if (chbSupcust.Checked && txtSupcust.Text.Trim() == "")
            {
                MessageBox.Show("请选择供应商路径", PubInfo.AppTitle);
                return false;
            }
            if (chbItem.Checked && txtItem.Text.Trim() == "")
            {
                MessageBox.Show("请选择商品档案路径", PubInfo.AppTitle);
                return false;
            }
            if (chbCustomer.Checked && txtCustomer.Text.Trim() == "")
            {
                MessageBox.Show("请选择客户信息路径", PubInfo.AppTitle);
                return false;
            }
            if (chbVip.Checked && txtVip.Text.Trim() == "")
            {
                MessageBox.Show("请选择会员档案路径", PubInfo.AppTitle);
                return false;
            }

            // A second pass asks PubFunc.FileIsUsed, the alias of FrmCertManageFix, about each
            // ticked kind's file. A true result is reported as the file being open in another
            // application, focus goes to that path box and the method returns false.
            if (chbBranch.Checked && txtBranch.Text.Trim() != "" && PubFunc.FileIsUsed(txtBranch.Text.Trim()))
            {
                MessageBox.Show("所选分店仓库文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                txtBranch.Focus();
                return false;
            }
            if (chbBrand.Checked && txtBrand.Text.Trim() != "" && PubFunc.FileIsUsed(txtBrand.Text.Trim()))
            {
                MessageBox.Show("所选商品品牌文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                txtBrand.Focus();
                return false;
            }
            if (chbClass.Checked && txtClass.Text.Trim() != "" && PubFunc.FileIsUsed(txtClass.Text.Trim()))
            {
                MessageBox.Show("所选商品类别文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                txtClass.Focus();
                return false;
            }
            if (chbColorGroup.Checked && txtColorGroup.Text.Trim() != "" && PubFunc.FileIsUsed(txtColorGroup.Text.Trim()))
            {
                MessageBox.Show("所选花色组文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                txtColorGroup.Focus();
                return false;
            }
            if (chbSizeGroup.Checked && txtSizeGroup.Text.Trim() != "" && PubFunc.FileIsUsed(txtSizeGroup.Text.Trim()))
            {
                MessageBox.Show("所选尺码组文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                txtSizeGroup.Focus();
                return false;
            }
            if (chbColor.Checked && txtColor.Text.Trim() != "" && PubFunc.FileIsUsed(txtColor.Text.Trim()))
            {
                MessageBox.Show("所选花色文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                txtColor.Focus();
                return false;
            }
            if (chbSize.Checked && txtSize.Text.Trim() != "" && PubFunc.FileIsUsed(txtSize.Text.Trim()))
            {
                MessageBox.Show("所选尺码文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                txtSize.Focus();
                return false;
            }
            if (chbItemBarcode.Checked && txtItemBarcode.Text.Trim() != "" && PubFunc.FileIsUsed(txtItemBarcode.Text.Trim()))
            {
                MessageBox.Show("所选商品子码文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                txtItemBarcode.Focus();
                return false;
            }
            if (chbSupcust.Checked && txtSupcust.Text.Trim() != "" && PubFunc.FileIsUsed(txtSupcust.Text.Trim()))
            {
                MessageBox.Show("所选供应商文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                txtSupcust.Focus();
                return false;
            }
            if (chbItem.Checked && txtItem.Text.Trim() != "" && PubFunc.FileIsUsed(txtItem.Text.Trim()))
            {
                MessageBox.Show("所选商品档案文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                txtItem.Focus();
                return false;
            }
            if (chbCustomer.Checked && txtCustomer.Text.Trim() != "" && PubFunc.FileIsUsed(txtCustomer.Text.Trim()))
            {
                MessageBox.Show("所选客户信息文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                txtCustomer.Focus();
                return false;
            }
            if (chbVip.Checked && txtVip.Text.Trim() != "" && PubFunc.FileIsUsed(txtVip.Text.Trim()))
            {
                MessageBox.Show("所选会员档案文件已被打开或正应用于其它应用，请重新选择后重试！", PubInfo.AppTitle);
                txtVip.Focus();
                return false;
            }
            // Reached only when every rule above passed. Both the check button and the import
            // button call this method, so they share one gate.
            return true;
        }
        /// <summary>
        /// 判断数据类型
        /// </summary>
        /// <param name="cellobj">数据值对象</param>
        /// <param name="columIndex">导入文件中列号</param>
        /// <param name="rownum"></param>
        /// <param name="dataType">数据类型：INT、STR、DEC、ITEM、EXPSTR、DATE、BYTESTR </param>
        /// <param name="maxLength">最大长度</param>
        /// <param name="isMust"> 是否不能为空</param>
        /// <param name="errorFileName">错误日志文件名</param>
        /// <returns></returns>
        private bool CheckDataType(object cellobj, string columIndex, long rownum, string dataType, int maxLength, bool isMust, string errorFileName)
        {
            // Checks one cell against a type code and logs a failure. The message gives the
            // 1-based row and column, the reason, and goes to errorFileName through
            // FileOper.WriteLog. It returns false on a rule failure and also on any exception, for
            // example when columIndex does not parse as an int.
            try
            {
                bool flag = true;
                string errorMsg = "";//错误提示信息

                string strVal = "";
                // strVal stays "" when no cell object is given, so a missing cell is treated the
                // same as a blank one.
                if (cellobj != null)
                {
                    // Normalises the cell text the same way as IsRowEmpty: quotes doubled, all
                    // spaces removed, then trimmed.
                    strVal = Datafunc.GetCellValue((ICell)cellobj).Replace("'", "''").Replace(" ", "").Trim();
                }
                // A blank value fails only when isMust is set. With isMust false, flag stays true,
                // and every type case below skips blank values, so a blank optional cell passes.
                if (cellobj == null || strVal == "")
                {
                    if (isMust)
                    {
                        flag = false; errorMsg = "内容不能为空";
                    }
                }
                // The type code is matched in lower case, so "INT" and "int" behave alike. An
                // unknown code falls to default, where only the blank check above applies.
                switch (dataType.ToLower())
                {
                    case "bytestr":            //字符串
                        {
                            if (strVal != "" && maxLength > 0)
                            {
                                // bytestr counts bytes in the system default encoding rather than
                                // characters, so in a code page where a CJK character takes two
                                // bytes, a limit of 4 accepts two such characters and rejects
                                // three.
                                if (System.Text.Encoding.Default.GetByteCount(strVal) > maxLength)
                                {
                                    flag = false; errorMsg = "输入超过最大字节长度为" + maxLength.ToString() + " 导入时系统将自动截取至最大长度";
                                }
                            }
                            break;
                        }
                    case "str":            //字符串
                        {
                            if (strVal != "" && maxLength > 0)
                            {
                                // str requires the length limit and SIString.IsNumAbc to hold. A
                                // maxLength of 0 or less turns both checks off.
                                if (strVal.Length > maxLength || !SIString.IsNumAbc(strVal))
                                {
                                    flag = false; errorMsg = "输入超过最大长度为" + maxLength.ToString() + "或类型非字母或数字类型";
                                }
                            }
                            break;
                        }
                    //异常特殊字符类型
                    case "expstr":            //字符串
                        {
                            // expstr fails whenever SIString.IsExpString returns true for the
                            // value; the logged message lists the characters ' @ % $.
                            if (strVal != "" && SIString.IsExpString(strVal))
                            {
                                flag = false; errorMsg = "输入包含了 ' @ % $ 异常特殊字符类型";
                            }
                            break;
                        }
                    case "dec":           //十进制
                        {
                            if (strVal != "")
                            {
                                decimal n = new decimal();
                                // The number is parsed from cellobj.ToString(), the raw cell text,
                                // not from the normalised strVal. A cell that is blank after
                                // normalisation is never parsed.
                                if (!decimal.TryParse(cellobj.ToString(), out n))
                                {
                                    flag = false; errorMsg = "内容不是数字类型";
                                }
                            }
                            break;
                        }
                    case "int":           //整数
                        {
                            if (strVal != "")
                            {
                                int n = 0;
                                // int also parses the raw cell text, so a value that only fits a
                                // decimal, or that exceeds the int range, fails with the integer
                                // message.
                                if (!int.TryParse(cellobj.ToString(), out n))
                                {
                                    flag = false; errorMsg = "内容不是整数类型";
                                }
                            }
                            break;
                        }
                    case "item":           //商品类别
                        {
                            if (strVal != "" && maxLength > 0)
                            {
                                // item uses SIString.IsNumAbcExe and a length limit; per its
                                // message it accepts letters, digits, '-' and '.'.
                                if (strVal.Length > maxLength || !SIString.IsNumAbcExe(strVal))
                                {
                                    flag = false; errorMsg = "输入内容超过最大长度为" + maxLength.ToString() + "或类型非字母、数字及-.类型";
                                }
                            }
                            break;
                        }
                    case "date":           //日期
                        {
                            if (strVal != "")
                            {
                                DateTime dt = DateTime.Now;
                                try
                                {
                                    // A cell stored as text is parsed as a date string; any other
                                    // cell type is read through DateCellValue in the else branch.
                                    if (((ICell)cellobj).CellType == CellType.String)
                                    {
                                        int n = 0;
                                        // Eight-character text that parses as an int is treated as
                                        // a compact date: the first four digits, the next two and
                                        // the last two are joined with dashes before
                                        // DateTime.TryParse runs.
                                        if (strVal.Length == 8 && int.TryParse(strVal, out n))
                                        {
                                            strVal = strVal.Substring(0, 4) + "-" + strVal.Substring(4, 2) + "-" + strVal.Substring(6, 2);
                                        }

                                        if (!DateTime.TryParse(strVal, out dt))
                                        {
                                            flag = false;
                                            errorMsg = "日期格式不正确！";
                                        }
                                    }
                                    else
                                    {
                                        // For non-text cells DateCellValue is turned into a string
                                        // through SIString.TryStr and parsed again, so a cell type
                                        // whose DateCellValue throws is handled by the catch
                                        // below.
                                        if (!DateTime.TryParse(SIString.TryStr(((ICell)cellobj).DateCellValue).Trim(), out dt))
                                        {
                                            flag = false;
                                            errorMsg = "日期格式不正确！";
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    // Any exception while reading the date marks the cell as
                                    // invalid with the same message as a failed parse.
                                    flag = false;
                                    errorMsg = "日期格式不正确！";
                                }
                            }
                            break;
                        }
                    default:
                        break;
                }
                if (!flag)
                {
                    // Both indexes are turned from 0-based to 1-based for the message: rownum 4
                    // and columIndex "2" are reported as row 5, column 3.
                    FileOper.WriteLog("导入信息格式有误，请检查第" + (rownum + 1) + "行的第" + (int.Parse(columIndex) + 1) + "列信息 " + errorMsg, errorFileName);
                }
                return flag;
            }
            catch (Exception ex)
            {
                // This log call has no file name argument, so exceptions go to a different log
                // from the one named by errorFileName.
                FileOper.WriteLog(ex.Message);
                return false;
            }
        }
        #endregion

        #region 数据导入

        /// <summary>
        /// Uses the same CheckInput gate as the check button. It then asks for confirmation with
        /// Cancel as the default button, so pressing Enter on the prompt does not start the import.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
            {
                return;
            }
            // Only OK continues; Cancel or closing the prompt leaves the buttons and the data
            // untouched.
            if (MessageBox.Show("导入数据前请确定数据校验已经通过，是否继续？", Datafunc.AppTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                btnCheck.Enabled = false;
                btnImport.Enabled = false;
                btnCancel.Enabled = false;
                // The whole import runs synchronously on the UI thread between disabling and
                // re-enabling the buttons. ImportData catches its own exceptions, so control
                // returns here even after a failed kind.
                ImportData();

                btnCheck.Enabled = true;
                btnImport.Enabled = true;
                btnCancel.Enabled = true;
            }
        }

        private void ImportData()
        {
            try
            {
                // Progress is reported through the delegate. ImportData runs on the UI thread, so
                // ShowMessageProg updates the controls inline rather than posting through
                // BeginInvoke.
                MyThreadMessageProg myMsg = ShowMessageProg;

                #region  商品品牌
                // Each kind runs only when its checkbox is ticked and its path is not blank. The
                // order is brand, class, item, colour group, size group, colour, size, sub-code,
                // supplier, customer, member, branch. An exception in one kind skips all later
                // kinds because the only catch wraps the whole method.
                if (chbBrand.Checked && txtBrand.Text.Trim() != "")
                {
                    // Resets the bar to 0 at the start of this kind.
                    myMsg("正在进行商品品牌导入...", 0);
                    // Called before any brand SQL runs; the same key "brand" is used for
                    // getErrorCount after the loop.
                    _impBll.CreateTable("brand");
                    // The {0} placeholder is filled with the brand code by AppendFormat, and the
                    // VALUES list is appended afterwards. A valid row becomes: if the code is
                    // missing, insert into t_bd_item_brand; else insert into the error table with
                    // the Excel row number.
                    string strSqlHead = @"if not exists(select item_brand from t_bd_item_brand where item_brand='{0}') 
                                insert into t_bd_item_brand
                                (item_brand,item_brandname)";
                    // The error table has one more leading column, rowid, which holds the 1-based
                    // Excel row number.
                    string strInsertHead = @" INSERT INTO t_bd_item_brand_error
                               ([rowid],item_brand,item_brandname)";
                    // Removes every existing brand when the matching delete-first box is ticked.
                    string deleteSql = @"delete from t_bd_item_brand;";

                    #region
                    // The delete runs as its own call before the workbook is opened, so the table
                    // is already emptied even if reading the file then throws.
                    if (chkBrandDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(deleteSql);
                    }
                    // The path is trimmed before opening; the first sheet below is the only one
                    // read.
                    IWorkbook wk = InitializeWorkbook(txtBrand.Text.Trim());

                    //取得第一个工作簿    
                    ISheet sheet = wk.GetSheetAt(0);

                    // Kept so lklBrand's click handler can pass this sheet to FormEndData later.
                    brandSheet = sheet;
                    sheet.GetRowEnumerator();
                    StringBuilder strInsSql = new StringBuilder();
                    int exeCount = 0;
                    // Row 0 is taken as the header. Its LastCellNum, one past the last used column
                    // index, sets how many columns are read from every data row; for a header in
                    // columns A and B it is 2, so columns 0 and 1 are read.
                    IRow firstRow = sheet.GetRow(0);
                    // LastRowNum is the 0-based index of the last row. With a header and three
                    // data rows it is 3, and the loop below visits i = 1, 2, 3.
                    int rowCount = sheet.LastRowNum;
                    int cellCount = firstRow.LastCellNum;
                    int countRow = 0;
                    decimal colCount = 0;
                    // Each non-empty row moves the bar by 100 divided by the last row index; with
                    // 200 as the last index each row adds 0.5.
                    decimal perNum = SIString.TryDec(100) / SIString.TryDec(rowCount, 1);
                    // Holds the current row's brand code. It fills the {0} key of the existence
                    // check, so it must be set from column 0 before the statement is built.
                    string itemObject = "";
                    // Starting one past FirstRowNum skips the header row, and i runs up to and
                    // including the last row index.
                    for (int i = (sheet.FirstRowNum + 1); i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        // Blank or missing rows are skipped before being counted and before the
                        // progress bar moves.
                        if (IsRowEmpty(sheet, row))
                        {
                            continue;
                        }
                        // countRow counts only non-empty rows and is the total shown in the
                        // summary.
                        countRow++;
                        // Set by any failed field rule. A row with isChk set is written only to
                        // the error table.
                        bool isChk = false;

                        if (row != null)
                        {
                            StringBuilder valn = new StringBuilder();
                            // Columns are read from the row's first stored cell up to the header
                            // width. The switch below keys on the absolute column index, so each
                            // case always sees its own column.
                            for (int j = row.FirstCellNum; j < cellCount; ++j)
                            {
                                string cellValue = Datafunc.GetCellValue(row.GetCell(j));
                                // Doubling single quotes makes the value safe to embed between
                                // quotes in the SQL literal; O'Neil becomes O''Neil.
                                cellValue = cellValue.Replace("'", "''");
                                // Updates the label for every cell, with the bar value unchanged
                                // within the row.
                                myMsg("商品品牌内容导入中", colCount);

                                // The switch key is the column index as text. Brand files use only
                                // columns 0 and 1, and any other column is read but ignored.
                                switch (j.ToString())
                                {
                                    case "0":
                                        {
                                            itemObject = SIString.TryStr(cellValue).Trim();
                                            // The brand code must be 1 to 6 characters and pass
                                            // SIString.IsNumAbc; otherwise the row is routed to
                                            // the error table.
                                            if (itemObject.Length > 6 || !SIString.IsNumAbc(itemObject) || itemObject.Length < 1)
                                            {
                                                isChk = true;
                                            }
                                            // The code is added to the VALUES list even when it
                                            // failed, capped at 6 by GetString and then passed
                                            // through KeepQuotePairs, so the error row records
                                            // what was read.
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemObject, 6)));
                                            break;
                                        }
                                    case "1":
                                        {
                                            string itemValue = SIString.TryStr(cellValue);
                                            // The name only has to be non-empty.
                                            if (itemValue == "")
                                            {
                                                isChk = true;
                                            }
                                            // The name is capped at 20 through GetString and then
                                            // passed through KeepQuotePairs so a cut cannot leave
                                            // half a doubled quote.
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemValue, 20)));
                                            break;
                                        }
                                }
                            }
                            // Drops the last comma and closes the list; "'B01','Alpha'," becomes
                            // "'B01','Alpha');".
                            valn.Length = valn.Length - 1; valn.Append(");");

                            // A row that passed the rules gets the full conditional statement.
                            if (!isChk)
                            {
                                // The same VALUES text is appended twice: once for the main insert
                                // and once, after the rowid, for the else branch that fires when
                                // the code already exists.
                                strInsSql.AppendFormat(strSqlHead, itemObject);
                                strInsSql.Append(" values (");
                                strInsSql.Append(valn.ToString());
                                strInsSql.Append(" else ");
                                strInsSql.Append(strInsertHead);
                                // The rowid is i + 1, the row number Excel shows; sheet index 4 is
                                // written as '5'.
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                            else
                            {
                                // A row that failed a rule skips the existence check and is only
                                // inserted into the error table.
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                        }

                        // Statements collect in one string and run as a single batch when i is a
                        // multiple of Datafunc.InsertRow or is the last row index. With InsertRow
                        // at 100, batches run after rows 100 and 200 and at the last row.
                        if (i % Datafunc.InsertRow == 0 || i == rowCount)
                        {
                            // An empty buffer is not sent, for example when the last batch point
                            // follows only skipped rows.
                            if (strInsSql.Length > 0)
                            {
                                exeCount = exeCount + DBCommon.db.ExecuteSql(strInsSql.ToString());
                                // Clearing the builder after each batch keeps the next batch from
                                // repeating statements already run.
                                strInsSql.Length = 0;
                            }
                        }
                        // The bar advances once per processed row, not per cell.
                        colCount = colCount + perNum;
                        myMsg("商品品牌内容导入中...", colCount);
                    }
                    // The bar is forced to 100 at the end, since the accumulated increments may
                    // stop short of it.
                    myMsg("商品品牌内容导入完成", 100);
                    // The default summary claims every counted row was imported; the lines below
                    // replace it when the error table is not empty.
                    lklBrand.Text = "商品品牌内容导入无误,共" + countRow.ToString() + "条！";
                    // The count is read from the brand error table after the import, so it
                    // includes rows that failed a rule and rows whose code already existed.
                    int errors = _impBll.getErrorCount("brand");
                    if (errors != 0)
                    {
                        // With 50 counted rows and 3 error rows the label reads 50 in total, 47
                        // imported and 3 anomalies.
                        lklBrand.Text = "数据共" + countRow.ToString() + "条,其中导入" + (countRow - errors).ToString() + "条，异常"
                            + errors + "条！";
                        // The import log entry is written only on this branch, that is, only when
                        // there are error rows.
                        LogDal.SaveLog("商品品牌导入，共导入" + (countRow - errors).ToString() + "条", LogType.Normal, "商品品牌数据导入", "I", "", "eShop监控工具");
                    }
                    #endregion
                }
                #endregion

                #region  商品类别
                // Item classes follow the brand pattern but also fill a parent column derived from
                // the code.
                if (chbClass.Checked && txtClass.Text.Trim() != "")
                {
                    myMsg("正在进行商品类别导入...", 0);
                    // Key "class" is used both here and for the error count below.
                    _impBll.CreateTable("class");
                    // The existence check is on item_clsno. The list includes cls_parent, which is
                    // appended after the spreadsheet columns.
                    string strSqlHead = @"if not exists(select item_clsno from t_bd_item_cls where item_clsno='{0}') 
                                insert into t_bd_item_cls
                                (item_clsno,item_clsname,cls_parent)";
                    string strInsertHead = @" INSERT INTO t_bd_item_cls_error
                               ([rowid],item_clsno,item_clsname,cls_parent)";
                    // Removes every class when chkClassDel is ticked; this runs before the
                    // workbook is read.
                    string deleteSql = @"delete from t_bd_item_cls;";
                    #region
                    if (chkClassDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(deleteSql);
                    }
                    IWorkbook wk = InitializeWorkbook(txtClass.Text.Trim());

                    //取得第一个工作簿    
                    ISheet sheet = wk.GetSheetAt(0);

                    // Kept for lklClass's handler.
                    ClassSheet = sheet;
                    sheet.GetRowEnumerator();
                    StringBuilder strInsSql = new StringBuilder();
                    int exeCount = 0;
                    IRow firstRow = sheet.GetRow(0);
                    int rowCount = sheet.LastRowNum;
                    // As for brands, the header width limits the columns read; class files use
                    // columns 0 and 1.
                    int cellCount = firstRow.LastCellNum;
                    int countRow = 0;
                    decimal colCount = 0;
                    decimal perNum = SIString.TryDec(100) / SIString.TryDec(rowCount, 1);
                    string itemObject = "";
                    // Row 0 is the header and is skipped; only non-empty rows reach the switch.
                    for (int i = (sheet.FirstRowNum + 1); i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        if (IsRowEmpty(sheet, row))
                        {
                            continue;
                        }
                        countRow++;
                        bool isChk = false;

                        if (row != null)
                        {
                            StringBuilder valn = new StringBuilder();

                            for (int j = row.FirstCellNum; j < cellCount; ++j)
                            {
                                string cellValue = Datafunc.GetCellValue(row.GetCell(j));
                                cellValue = cellValue.Replace("'", "''");
                                myMsg("商品类别内容导入中", colCount);

                                switch (j.ToString())
                                {
                                    case "0":
                                        {
                                            itemObject = SIString.TryStr(cellValue).Trim();
                                            // A class code must have an even length from 2 to 12
                                            // and pass SIString.IsNumAbc: "01" and "0102" pass,
                                            // while "012" or a 14-character code fails.
                                            if ((itemObject.Length != 2 && itemObject.Length != 4 && itemObject.Length != 6 && itemObject.Length != 8
                                                && itemObject.Length != 10 && itemObject.Length != 12)
                                                || !SIString.IsNumAbc(itemObject))
                                            {
                                                isChk = true;
                                            }
                                            // The code is capped at 12 characters in the VALUES
                                            // list.
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemObject, 12)));
                                            break;
                                        }
                                    case "1":
                                        {
                                            string itemValue = SIString.TryStr(cellValue);
                                            if (itemValue == "")
                                            {
                                                isChk = true;
                                            }
                                            // The class name is required and capped at 20.
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemValue, 20)));
                                            break;
                                        }
                                }
                            }
                            // Only the comma is removed here, because a third value, the parent
                            // code, is still to be appended before the closing parenthesis.
                            valn.Length = valn.Length - 1;
                            string strparent = "";
                            // The parent is the code minus its last two characters: "0102" gives
                            // "01" and "010203" gives "0102". A 2-character code has no parent and
                            // gets "". The parent's own existence is not checked.
                            if (itemObject.Length > 2)
                            {
                                strparent = KeepQuotePairs(itemObject.Substring(0, itemObject.Length - 2));
                            }
                            // The parent goes in the third value slot, matching cls_parent in both
                            // heads.
                            valn.Append(",'" + strparent + "');");

                            // Valid class rows get the conditional insert; the rest go straight to
                            // t_bd_item_cls_error.
                            if (!isChk)
                            {
                                strInsSql.AppendFormat(strSqlHead, itemObject);
                                strInsSql.Append(" values (");
                                strInsSql.Append(valn.ToString());
                                strInsSql.Append(" else ");
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                            else
                            {
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                        }

                        // Same batching rule as brands: run at multiples of Datafunc.InsertRow and
                        // at the last row index.
                        if (i % Datafunc.InsertRow == 0 || i == rowCount)
                        {
                            if (strInsSql.Length > 0)
                            {
                                exeCount = exeCount + DBCommon.db.ExecuteSql(strInsSql.ToString());
                                strInsSql.Length = 0;
                            }
                        }
                        colCount = colCount + perNum;
                        myMsg("商品类别内容导入中", colCount);
                    }
                    myMsg("商品类别内容导入完成", 100);
                    lklClass.Text = "商品类别内容导入无误,共" + countRow.ToString() + "条！";
                    // Counted from the class error table with the same key used by CreateTable.
                    int errors = _impBll.getErrorCount("class");
                    if (errors != 0)
                    {
                        lklClass.Text = "数据共" + countRow.ToString() + "条,其中导入" + (countRow - errors).ToString() + "条，异常"
                            + errors + "条！";
                        LogDal.SaveLog("商品类别导入，共导入" + (countRow - errors).ToString() + "条", LogType.Normal, "商品类别数据导入", "I", "", "eShop监控工具");
                    }
                    #endregion
                }
                #endregion

                #region  商品档案
                // Items have 35 spreadsheet columns, 0 to 34, and a memo column that explains each
                // error row.
                if (chbItem.Checked && txtItem.Text.Trim() != "")
                {
                    myMsg("正在进行商品档案导入...", 0);
                    // Key "fsitem" is used for CreateTable and for the error count below.
                    _impBll.CreateTable("fsitem");
                    // 44 columns are listed. Spreadsheet columns 0 to 34 fill item_no through
                    // season_no by position, and nine fixed values appended later fill
                    // item_counter through other1. The existence check is on item_no.
                    string strSqlHead = @"if not exists(select item_no from t_bd_item_info where item_no='{0}') 
                                INSERT INTO t_bd_item_info
                               ([item_no],[item_subno],[item_name],[item_clsno],[main_supcust],
	                            [item_brand],[price],[sale_price],[trans_price],[base_price],[vip_price],
                                [item_size],[unit_no],[product_area],[vip_acc_flag],[change_price],[en_dis],[branch_price],
                                [item_rem],[vip_acc_num],[safe_standard],[exec_standard],[inside_metrial],
                                [item_level],[model],[year_no],[base_price1],[base_price2],[base_price3],[base_price4],
                                [base_price5],[base_price6],[base_price7],[base_price8],[season_no],
                                [item_counter],[code_order],[combine_sta],[metrial_no],[price_property],
                                [dpfm_type],[purchase_tax],[sale_tax],[other1])";
                    // The error head adds rowid and memo in front of the same 44 columns.
                    string strInsertHead = @" INSERT INTO t_bd_item_info_error
                               ([rowid],[memo],[item_no],[item_subno],[item_name],[item_clsno],[main_supcust],
	                            [item_brand],[price],[sale_price],[trans_price],[base_price],[vip_price],
                                [item_size],[unit_no],[product_area],[vip_acc_flag],[change_price],[en_dis],[branch_price],
                                [item_rem],[vip_acc_num],[safe_standard],[exec_standard],[inside_metrial],
                                [item_level],[model],[year_no],[base_price1],[base_price2],[base_price3],[base_price4],
                                [base_price5],[base_price6],[base_price7],[base_price8],[season_no],
                                [item_counter],[code_order],[combine_sta],[metrial_no],[price_property],
                                [dpfm_type],[purchase_tax],[sale_tax],[other1])";
                    // Clears every item when chkItemDel is ticked, before the file is read.
                    string deleteSql = @"delete from t_bd_item_info";
                    #region
                    if (chkItemDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(deleteSql);
                    }
                    IWorkbook wk = InitializeWorkbook(txtItem.Text.Trim());

                    //取得第一个工作簿    
                    ISheet sheet = wk.GetSheetAt(0);

                    // Kept for lklItem's handler.
                    ItemSheet = sheet;
                    sheet.GetRowEnumerator();
                    StringBuilder strInsSql = new StringBuilder();
                    int exeCount = 0;
                    IRow firstRow = sheet.GetRow(0);
                    int rowCount = sheet.LastRowNum;
                    // Every column up to 34 has to be present in the header for the values to line
                    // up with the 44-column head.
                    int cellCount = firstRow.LastCellNum;
                    int countRow = 0;
                    decimal colCount = 0;
                    decimal perNum = SIString.TryDec(100) / SIString.TryDec(rowCount, 1);
                    string itemObject = "";
                    for (int i = (sheet.FirstRowNum + 1); i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        if (IsRowEmpty(sheet, row))
                        {
                            continue;
                        }
                        countRow++;
                        bool isChk = false;
                        // memo collects a reason for each failed or adjusted field; it is written,
                        // capped at 500, into the error row.
                        string memo = "";
                        if (row != null)
                        {
                            // The item sub-number is checked but not used as a key.
                            string itemNoSub = "";
                            StringBuilder valn = new StringBuilder();

                            for (int j = row.FirstCellNum; j < cellCount; ++j)
                            {
                                string cellValue = Datafunc.GetCellValue(row.GetCell(j));
                                cellValue = cellValue.Replace("'", "''");
                                myMsg("商品档案导入中", colCount);

                                switch (j.ToString())
                                {
                                    case "0":
                                        {
                                            itemObject = SIString.TryStr(cellValue).Trim();
                                            // item_no must be 1 to 30 characters and pass
                                            // SIString.IsNumAbcExe; it is also the key of the
                                            // existence check.
                                            if (itemObject.Length > 30 || !SIString.IsNumAbcExe(itemObject) || itemObject.Length < 1)
                                            {
                                                isChk = true;
                                                memo += " 货号格式或长度不规范; ";
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemObject, 30)));
                                            break;
                                        }
                                    case "1":
                                        {
                                            itemNoSub = SIString.TryStr(cellValue).Trim();
                                            // item_subno must be 1 to 15 characters and pass
                                            // IsNumAbcExe.
                                            if (itemNoSub.Length > 15 || !SIString.IsNumAbcExe(itemNoSub) || itemNoSub.Length < 1)
                                            {
                                                isChk = true;
                                                memo += " 自编码格式或长度不规范; ";
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemNoSub, 15)));
                                            break;
                                        }
                                    case "2":
                                        {
                                            // The name is trimmed and must not be empty.
                                            string itemName = SIString.TryStr(cellValue).Trim();
                                            if (itemName.Length < 1)
                                            {
                                                isChk = true;
                                                memo += " 名称不能为空; ";
                                            }
                                            else
                                            {
                                                // 名称包含特殊符号，处理掉
                                                if (itemName.Contains("%") || itemName.Contains("@") || itemName.Contains("'") || itemName.Contains("$"))
                                                {
                                                    // %, @, ' and $ are removed; the quotes had already
                                                    // been doubled, so both halves go. The memo records
                                                    // the cleaned name, and that later writes an extra
                                                    // error row.
                                                    itemName = itemName.Replace("%", "").Replace("@", "").Replace("'", "").Replace("$", "");
                                                    memo = memo + " 名称包含特殊符号，已经自动替换掉！替换后为： " + itemName;
                                                }
                                            }

                                            // No quote is left in the name, so KeepQuotePairs is
                                            // not needed before the 40-character cap.
                                            valn.AppendFormat("'{0}',", SIString.GetString(itemName, 40));
                                            break;
                                        }
                                    case "3":
                                        {
                                            string itemCls = SIString.TryStr(cellValue).Trim();
                                            // The class code follows the class import rule, an
                                            // even length from 2 to 12 that passes IsNumAbc; it is
                                            // not checked against the class table.
                                            if ((itemCls.Length != 2 && itemCls.Length != 4 && itemCls.Length != 6 && itemCls.Length != 8
                                                && itemCls.Length != 10 && itemCls.Length != 12)
                                                || !SIString.IsNumAbc(itemCls) || itemCls.Length < 1)
                                            {
                                                isChk = true;
                                                memo += " 类别编码格式或长度不规范; ";
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemCls, 12)));
                                            break;
                                        }
                                    case "4":
                                        {
                                            ///主供应商
                                            if (cellValue == null || cellValue.Trim() == "")
                                            {
                                                cellValue = "0";
                                            }
                                            // A supplier code longer than 8 characters, or with
                                            // other characters, marks the row as invalid.
                                            if (cellValue.Length > 8 || !SIString.IsNumAbc(cellValue))
                                            {
                                                isChk = true;
                                                memo += " 供应商编码格式或长度不规范; ";
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(cellValue, 8)));
                                            break;
                                        }
                                    case "5":
                                        {
                                            ///品牌编码
                                            if (cellValue == null || cellValue.Trim() == "")
                                            {
                                                // A blank brand becomes "PP". Any brand code must be
                                                // at most 6 characters and pass IsNumAbc.
                                                cellValue = "PP";
                                            }
                                            if (cellValue.Length > 6 || !SIString.IsNumAbc(cellValue))
                                            {
                                                isChk = true;
                                                memo += " 品牌编码格式或长度不规范; ";
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(cellValue, 6)));
                                            break;
                                        }
                                    // These columns are written unquoted as numbers from
                                    // SIString.TryDec: 6 to 10 are price through vip_price, 19 is
                                    // vip_acc_num, and 26 to 33 are base_price1 through
                                    // base_price8, by position in the head.
                                    case "6":
                                    case "7":
                                    case "8":
                                    case "9":
                                    case "10":
                                    case "19":
                                    case "26":
                                    case "27":
                                    case "28":
                                    case "29":
                                    case "30":
                                    case "31":
                                    case "32":
                                    case "33":
                                        {
                                            valn.AppendFormat("{0},", SIString.TryDec(cellValue));
                                            break;
                                        }
                                    // Quoted text capped at 20: item_size (11), safe_standard
                                    // (20), exec_standard (21), inside_metrial (22) and model
                                    // (24).
                                    case "11":
                                    case "20":
                                    case "21":
                                    case "22":
                                    case "24":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 20)));
                                            break;
                                        }
                                    // unit_no (column 12) is capped at 4.
                                    case "12":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 4)));
                                            break;
                                        }
                                    // product_area (column 13) is capped at 18.
                                    case "13":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 18)));
                                            break;
                                        }
                                    // Columns 14 to 17, vip_acc_flag, change_price, en_dis and
                                    // branch_price in head order, are kept as text capped at 2.
                                    case "14":
                                    case "15":
                                    case "16":
                                    case "17":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 2)));
                                            break;
                                        }
                                    // item_rem (18) and year_no (25) are capped at 18.
                                    case "18":
                                    case "25":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 18)));
                                            break;
                                        }
                                    // item_level (23) is capped at 8.
                                    case "23":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 8)));
                                            break;
                                        }
                                    // Season names map to codes: 春 to "01", 夏 to "02", 秋 to "03",
                                    // 冬 to "04", and blank to "01". Any other text is kept as
                                    // given, capped at 2.
                                    case "34":  // 季节
                                        {
                                            if (cellValue == null || cellValue.Trim() == "")
                                            {
                                                cellValue = "01";
                                            }
                                            else if (cellValue == "春")
                                            {
                                                cellValue = "01";
                                            }
                                            else if (cellValue == "夏")
                                            {
                                                cellValue = "02";
                                            }
                                            else if (cellValue == "秋")
                                            {
                                                cellValue = "03";
                                            }
                                            else if (cellValue == "冬")
                                            {
                                                cellValue = "04";
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(cellValue, 2)));
                                            break;
                                        }
                                }
                            }
                            // Drops the last comma so the nine fixed values can follow.
                            valn.Length = valn.Length - 1;
                            // The nine fixed values fill item_counter, code_order, combine_sta,
                            // metrial_no, price_property, dpfm_type, purchase_tax, sale_tax and
                            // other1, in that order.
                            valn.Append(",'9999','0','0','01','01','0','0.17','0.17','');");

                            if (!isChk)
                            {
                                // A valid item is inserted when item_no is new; otherwise the else
                                // branch writes an error row with the memo 此商品数据库中已经存在.
                                strInsSql.AppendFormat(strSqlHead, itemObject);
                                strInsSql.Append(" values (");
                                strInsSql.Append(valn.ToString());
                                strInsSql.Append(" else ");
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "','此商品数据库中已经存在',");
                                strInsSql.Append(valn.ToString());
                                // This insert is appended after the whole if/else, so it is a
                                // separate statement that runs whether or not the item was
                                // inserted. It records the name-cleaning memo for rows that were
                                // otherwise valid.
                                if (memo != "")
                                {
                                    strInsSql.Append(strInsertHead);
                                    strInsSql.Append(" values ('" + (i + 1) + "','" + SIString.GetString(memo, 500) + "',");
                                    strInsSql.Append(valn.ToString());
                                }
                            }
                            else
                            {
                                // An invalid item goes only to the error table, with the collected
                                // reasons as its memo.
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "','" + SIString.GetString(memo, 500) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                        }

                        // Same batching rule as the other kinds.
                        if (i % Datafunc.InsertRow == 0 || i == rowCount)
                        {
                            if (strInsSql.Length > 0)
                            {
                                exeCount = exeCount + DBCommon.db.ExecuteSql(strInsSql.ToString());
                                strInsSql.Length = 0;
                            }
                        }
                        colCount = colCount + perNum;
                        myMsg("商品档案导入中...", colCount);
                    }
                    myMsg("商品档案导入完成", 100);
                    lklItem.Text = "商品档案导入无误,共" + countRow.ToString() + "条！";
                    // The item error table counts rows that failed a rule, duplicates, and the
                    // extra memo rows for valid items.
                    int errors = _impBll.getErrorCount("fsitem");
                    if (errors != 0)
                    {
                        // errors2 comes from a second count keyed "noexpitem" and is added back to
                        // the imported figure.
                        int errors2 = _impBll.getErrorCount("noexpitem");
                        // Imported = countRow - errors + errors2, and anomalies are capped at
                        // countRow. With 100 rows, 10 error rows and errors2 of 4, the label shows
                        // 94 imported and 10 anomalies; with 5 rows and 8 error rows it shows 5
                        // anomalies.
                        lklItem.Text = "数据共" + countRow.ToString() + "条,其中导入商品" + (countRow - errors + errors2).ToString() + "条，商品异常"
                            + (countRow < errors ? countRow : errors) + "条！";
                        LogDal.SaveLog("商品档案导入，共导入" + (countRow - errors + errors2).ToString() + "条", LogType.Normal, "商品档案数据导入", "I", "", "eShop监控工具");
                    }
                    #endregion
                }
                #endregion

                #region 花色组
                // Colour groups use the simple two-column pattern, keyed on color_group_id.
                if (chbColorGroup.Checked && txtColorGroup.Text.Trim() != "")
                {
                    myMsg("正在进行花色组导入...", 0);
                    // Key "colorgroup" pairs CreateTable with the error count.
                    _impBll.CreateTable("colorgroup");
                    string strSqlHead = @"if not exists(select color_group_id from t_bd_color_group where color_group_id='{0}') 
                                insert into t_bd_color_group
                                (color_group_id,color_group_name)";
                    string strInsertHead = @" INSERT INTO t_bd_color_group_error
                               ([rowid],color_group_id,color_group_name)";
                    // Removes every colour group when its delete-first box is ticked.
                    string deleteSql = @"delete from t_bd_color_group;";
                    #region
                    if (chkColorGroupDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(deleteSql);
                    }
                    IWorkbook wk = InitializeWorkbook(txtColorGroup.Text.Trim());

                    //取得第一个工作簿    
                    ISheet sheet = wk.GetSheetAt(0);

                    // Kept for lklColorGroup's handler.
                    _colorGroupSheet = sheet;
                    sheet.GetRowEnumerator();
                    StringBuilder strInsSql = new StringBuilder();
                    int exeCount = 0;
                    IRow firstRow = sheet.GetRow(0);
                    int rowCount = sheet.LastRowNum;
                    int cellCount = firstRow.LastCellNum;
                    int countRow = 0;
                    decimal colCount = 0;
                    decimal perNum = SIString.TryDec(100) / SIString.TryDec(rowCount, 1);
                    string itemObject = "";
                    for (int i = (sheet.FirstRowNum + 1); i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        if (IsRowEmpty(sheet, row))
                        {
                            continue;
                        }
                        countRow++;
                        bool isChk = false;

                        if (row != null)
                        {
                            StringBuilder valn = new StringBuilder();

                            for (int j = row.FirstCellNum; j < cellCount; ++j)
                            {
                                string cellValue = Datafunc.GetCellValue(row.GetCell(j));
                                cellValue = cellValue.Replace("'", "''");
                                myMsg("花色组内容导入中", colCount);

                                switch (j.ToString())
                                {
                                    case "0":
                                        {
                                            itemObject = SIString.TryStr(cellValue).Trim();
                                            // A colour group id must be 1 or 2 characters and pass
                                            // IsNumAbc.
                                            if (itemObject.Length > 2 || !SIString.IsNumAbc(itemObject) || itemObject.Length < 1)
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemObject, 2)));
                                            break;
                                        }
                                    case "1":
                                        {
                                            string itemValue = SIString.TryStr(cellValue);
                                            if (itemValue == "")
                                            {
                                                isChk = true;
                                            }
                                            // The group name is required and capped at 50.
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemValue, 50)));
                                            break;
                                        }
                                }
                            }
                            valn.Length = valn.Length - 1; valn.Append(");");

                            if (!isChk)
                            {
                                // Valid groups are inserted when the id is new, and otherwise go
                                // to the error table with their row number.
                                strInsSql.AppendFormat(strSqlHead, itemObject);
                                strInsSql.Append(" values (");
                                strInsSql.Append(valn.ToString());
                                strInsSql.Append(" else ");
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                            else
                            {
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                        }

                        // Batches run at multiples of Datafunc.InsertRow and at the last row
                        // index.
                        if (i % Datafunc.InsertRow == 0 || i == rowCount)
                        {
                            if (strInsSql.Length > 0)
                            {
                                exeCount = exeCount + DBCommon.db.ExecuteSql(strInsSql.ToString());
                                strInsSql.Length = 0;
                            }
                        }
                        colCount = colCount + perNum;
                        myMsg("花色组内容导入中...", colCount);
                    }
                    myMsg("花色组内容导入完成", 100);
                    lklColorGroup.Text = "花色组内容导入无误,共" + countRow.ToString() + "条！";
                    // Counted from the colour-group error table.
                    int errors = _impBll.getErrorCount("colorgroup");
                    if (errors != 0)
                    {
                        lklColorGroup.Text = "数据共" + countRow.ToString() + "条,其中导入" + (countRow - errors).ToString() + "条，异常"
                            + errors + "条！";
                        LogDal.SaveLog("花色组导入，共导入" + (countRow - errors).ToString() + "条", LogType.Normal, "花色组数据导入", "I", "", "eShop监控工具");
                    }
                    #endregion
                }
                #endregion

                #region 尺码组
                // Size groups are stored in the shared t_bd_base_code table with type_no 'CZ'.
                if (chbSizeGroup.Checked && txtSizeGroup.Text.Trim() != "")
                {
                    myMsg("正在进行尺码组导入...", 0);
                    _impBll.CreateTable("sizegroup");
                    // The existence check includes type_no, so the same code_id may exist under
                    // another type, such as a colour, without blocking this insert.
                    string strSqlHead = @"if not exists(select code_id from t_bd_base_code where code_id='{0}' and type_no='CZ') 
                                insert into t_bd_base_code
                                (code_id,code_name,type_no)";
                    string strInsertHead = @" INSERT INTO t_bd_base_code_error
                               ([rowid],code_id,code_name,type_no)";
                    // The delete is limited to type 'CZ', leaving colours and sizes in the shared
                    // table alone.
                    string deleteSql = @"delete from t_bd_base_code where type_no='CZ';";
                    #region
                    if (chkSizeGroupDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(deleteSql);
                    }
                    IWorkbook wk = InitializeWorkbook(txtSizeGroup.Text.Trim());

                    //取得第一个工作簿    
                    ISheet sheet = wk.GetSheetAt(0);

                    // Kept for lklSizeGroup's handler.
                    _sizeGroupSheet = sheet;
                    sheet.GetRowEnumerator();
                    StringBuilder strInsSql = new StringBuilder();
                    int exeCount = 0;
                    IRow firstRow = sheet.GetRow(0);
                    int rowCount = sheet.LastRowNum;
                    int cellCount = firstRow.LastCellNum;
                    int countRow = 0;
                    decimal colCount = 0;
                    decimal perNum = SIString.TryDec(100) / SIString.TryDec(rowCount, 1);
                    string itemObject = "";
                    for (int i = (sheet.FirstRowNum + 1); i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        if (IsRowEmpty(sheet, row))
                        {
                            continue;
                        }
                        countRow++;
                        bool isChk = false;

                        if (row != null)
                        {
                            StringBuilder valn = new StringBuilder();

                            for (int j = row.FirstCellNum; j < cellCount; ++j)
                            {
                                string cellValue = Datafunc.GetCellValue(row.GetCell(j));
                                cellValue = cellValue.Replace("'", "''");
                                myMsg("尺码组内容导入中", colCount);

                                switch (j.ToString())
                                {
                                    case "0":
                                        {
                                            itemObject = SIString.TryStr(cellValue).Trim();
                                            // A size group code must be 1 to 8 characters and pass
                                            // IsNumAbc.
                                            if (itemObject.Length > 8 || !SIString.IsNumAbc(itemObject) || itemObject.Length < 1)
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemObject, 8)));
                                            break;
                                        }
                                    case "1":
                                        {
                                            string itemValue = SIString.TryStr(cellValue);
                                            if (itemValue == "")
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemValue, 50)));
                                            break;
                                        }
                                }
                            }
                            // The fixed 'CZ' fills type_no, the last column of both heads.
                            valn.Length = valn.Length - 1; valn.Append(",'CZ');");

                            if (!isChk)
                            {
                                strInsSql.AppendFormat(strSqlHead, itemObject);
                                strInsSql.Append(" values (");
                                strInsSql.Append(valn.ToString());
                                strInsSql.Append(" else ");
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                            else
                            {
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                        }

                        if (i % Datafunc.InsertRow == 0 || i == rowCount)
                        {
                            if (strInsSql.Length > 0)
                            {
                                exeCount = exeCount + DBCommon.db.ExecuteSql(strInsSql.ToString());
                                strInsSql.Length = 0;
                            }
                        }
                        colCount = colCount + perNum;
                        myMsg("尺码组内容导入中...", colCount);
                    }
                    myMsg("尺码组内容导入完成", 100);
                    lklSizeGroup.Text = "尺码组内容导入无误,共" + countRow.ToString() + "条！";
                    // Counted with key "sizegroup".
                    int errors = _impBll.getErrorCount("sizegroup");
                    if (errors != 0)
                    {
                        lklSizeGroup.Text = "数据共" + countRow.ToString() + "条,其中导入" + (countRow - errors).ToString() + "条，异常"
                            + errors + "条！";
                        LogDal.SaveLog("尺码组导入，共导入" + (countRow - errors).ToString() + "条", LogType.Normal, "尺码组数据导入", "I", "", "eShop监控工具");
                    }
                    #endregion
                }
                #endregion

                #region 花色
                // Colours share t_bd_base_code with type_no 'CO' and follow the size-group rules.
                if (chbColor.Checked && txtColor.Text.Trim() != "")
                {
                    myMsg("正在进行花色导入...", 0);
                    _impBll.CreateTable("color");
                    string strSqlHead = @"if not exists(select code_id from t_bd_base_code where code_id='{0}' and type_no='CO') 
                                insert into t_bd_base_code
                                (code_id,code_name,type_no)";
                    string strInsertHead = @" INSERT INTO t_bd_base_code_error
                               ([rowid],code_id,code_name,type_no)";
                    // The delete is limited to type 'CO'.
                    string deleteSql = @"delete from t_bd_base_code where type_no='CO';";
                    #region
                    if (chkColorDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(deleteSql);
                    }
                    IWorkbook wk = InitializeWorkbook(txtColor.Text.Trim());

                    //取得第一个工作簿    
                    ISheet sheet = wk.GetSheetAt(0);

                    // Kept for lklColor's handler.
                    _colorSheet = sheet;
                    sheet.GetRowEnumerator();
                    StringBuilder strInsSql = new StringBuilder();
                    int exeCount = 0;
                    IRow firstRow = sheet.GetRow(0);
                    int rowCount = sheet.LastRowNum;
                    int cellCount = firstRow.LastCellNum;
                    int countRow = 0;
                    decimal colCount = 0;
                    decimal perNum = SIString.TryDec(100) / SIString.TryDec(rowCount, 1);
                    string itemObject = "";
                    for (int i = (sheet.FirstRowNum + 1); i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        if (IsRowEmpty(sheet, row))
                        {
                            continue;
                        }
                        countRow++;
                        bool isChk = false;

                        if (row != null)
                        {
                            StringBuilder valn = new StringBuilder();

                            for (int j = row.FirstCellNum; j < cellCount; ++j)
                            {
                                string cellValue = Datafunc.GetCellValue(row.GetCell(j));
                                cellValue = cellValue.Replace("'", "''");
                                myMsg("花色内容导入中", colCount);

                                switch (j.ToString())
                                {
                                    case "0":
                                        {
                                            itemObject = SIString.TryStr(cellValue).Trim();
                                            // A colour code must be 1 to 8 characters and pass
                                            // IsNumAbc; the name in column 1 is required and
                                            // capped at 50.
                                            if (itemObject.Length > 8 || !SIString.IsNumAbc(itemObject) || itemObject.Length < 1)
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemObject, 8)));
                                            break;
                                        }
                                    case "1":
                                        {
                                            string itemValue = SIString.TryStr(cellValue);
                                            if (itemValue == "")
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemValue, 50)));
                                            break;
                                        }
                                }
                            }
                            // The fixed 'CO' fills type_no.
                            valn.Length = valn.Length - 1; valn.Append(",'CO');");

                            if (!isChk)
                            {
                                strInsSql.AppendFormat(strSqlHead, itemObject);
                                strInsSql.Append(" values (");
                                strInsSql.Append(valn.ToString());
                                strInsSql.Append(" else ");
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                            else
                            {
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                        }

                        if (i % Datafunc.InsertRow == 0 || i == rowCount)
                        {
                            if (strInsSql.Length > 0)
                            {
                                exeCount = exeCount + DBCommon.db.ExecuteSql(strInsSql.ToString());
                                strInsSql.Length = 0;
                            }
                        }
                        colCount = colCount + perNum;
                        myMsg("花色内容导入中...", colCount);
                    }
                    myMsg("花色内容导入完成", 100);
                    lklColor.Text = "花色内容导入无误,共" + countRow.ToString() + "条！";
                    // Counted with key "color".
                    int errors = _impBll.getErrorCount("color");
                    if (errors != 0)
                    {
                        lklColor.Text = "数据共" + countRow.ToString() + "条,其中导入" + (countRow - errors).ToString() + "条，异常"
                            + errors + "条！";
                        LogDal.SaveLog("花色导入，共导入" + (countRow - errors).ToString() + "条", LogType.Normal, "花色数据导入", "I", "", "eShop监控工具");
                    }
                    #endregion
                }
                #endregion

                #region 尺码
                // Sizes share t_bd_base_code with type_no 'SI' and add a size_group_id column.
                if (chbSize.Checked && txtSize.Text.Trim() != "")
                {
                    myMsg("正在进行尺码导入...", 0);
                    _impBll.CreateTable("size");
                    string strSqlHead = @"if not exists(select code_id from t_bd_base_code where code_id='{0}' and type_no='SI') 
                                insert into t_bd_base_code
                                (code_id,code_name,size_group_id,type_no)";
                    string strInsertHead = @" INSERT INTO t_bd_base_code_error
                               ([rowid],code_id,code_name,size_group_id,type_no)";
                    // The delete is limited to type 'SI'.
                    string deleteSql = @"delete from t_bd_base_code where type_no='SI';";
                    #region
                    if (chkSizeDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(deleteSql);
                    }
                    IWorkbook wk = InitializeWorkbook(txtSize.Text.Trim());

                    //取得第一个工作簿    
                    ISheet sheet = wk.GetSheetAt(0);

                    // Kept for lklSize's handler.
                    _sizeSheet = sheet;
                    sheet.GetRowEnumerator();
                    StringBuilder strInsSql = new StringBuilder();
                    int exeCount = 0;
                    IRow firstRow = sheet.GetRow(0);
                    int rowCount = sheet.LastRowNum;
                    int cellCount = firstRow.LastCellNum;
                    int countRow = 0;
                    decimal colCount = 0;
                    decimal perNum = SIString.TryDec(100) / SIString.TryDec(rowCount, 1);
                    string itemObject = "";
                    for (int i = (sheet.FirstRowNum + 1); i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        if (IsRowEmpty(sheet, row))
                        {
                            continue;
                        }
                        countRow++;
                        bool isChk = false;

                        if (row != null)
                        {
                            StringBuilder valn = new StringBuilder();

                            for (int j = row.FirstCellNum; j < cellCount; ++j)
                            {
                                string cellValue = Datafunc.GetCellValue(row.GetCell(j));
                                cellValue = cellValue.Replace("'", "''");
                                myMsg("尺码内容导入中", colCount);

                                switch (j.ToString())
                                {
                                    case "0":
                                        {
                                            itemObject = SIString.TryStr(cellValue).Trim();
                                            // A size code must be 1 to 8 characters and pass
                                            // IsNumAbc.
                                            if (itemObject.Length > 8 || !SIString.IsNumAbc(itemObject) || itemObject.Length < 1)
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemObject, 8)));
                                            break;
                                        }
                                    case "1":
                                        {
                                            string itemValue = SIString.TryStr(cellValue);
                                            if (itemValue == "")
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemValue, 50)));
                                            break;
                                        }
                                    case "2":
                                        {
                                            // The size group id in column 2 is required and capped
                                            // at 4; whether it exists as a 'CZ' code is not
                                            // checked.
                                            string itemValue = SIString.TryStr(cellValue);
                                            if (itemValue == "")
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemValue, 4)));
                                            break;
                                        }
                                }
                            }
                            // The fixed 'SI' fills type_no after code_id, code_name and
                            // size_group_id.
                            valn.Length = valn.Length - 1; valn.Append(",'SI');");

                            if (!isChk)
                            {
                                strInsSql.AppendFormat(strSqlHead, itemObject);
                                strInsSql.Append(" values (");
                                strInsSql.Append(valn.ToString());
                                strInsSql.Append(" else ");
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                            else
                            {
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                        }

                        if (i % Datafunc.InsertRow == 0 || i == rowCount)
                        {
                            if (strInsSql.Length > 0)
                            {
                                exeCount = exeCount + DBCommon.db.ExecuteSql(strInsSql.ToString());
                                strInsSql.Length = 0;
                            }
                        }
                        colCount = colCount + perNum;
                        myMsg("尺码内容导入中...", colCount);
                    }
                    myMsg("尺码内容导入完成", 100);
                    lklSize.Text = "尺码内容导入无误,共" + countRow.ToString() + "条！";
                    // Counted with key "size".
                    int errors = _impBll.getErrorCount("size");
                    if (errors != 0)
                    {
                        lklSize.Text = "数据共" + countRow.ToString() + "条,其中导入" + (countRow - errors).ToString() + "条，异常"
                            + errors + "条！";
                        LogDal.SaveLog("尺码导入，共导入" + (countRow - errors).ToString() + "条", LogType.Normal, "尺码数据导入", "I", "", "eShop监控工具");
                    }
                    #endregion
                }
                #endregion

                #region 商品子码
                // Item sub-codes link an item to a colour code and a size code under a barcode,
                // which is the uniqueness key.
                if (chbItemBarcode.Checked && txtItemBarcode.Text.Trim() != "")
                {
                    myMsg("正在进行商品子码导入...", 0);
                    _impBll.CreateTable("itembarcode");
                    // The existence check is on item_barcode, the fourth spreadsheet column, not
                    // on item_no.
                    string strSqlHead = @"if not exists(select item_barcode from t_bd_item_barcode where item_barcode='{0}') 
                                insert into t_bd_item_barcode
                                (item_no,color_code,size_code,item_barcode)";
                    string strInsertHead = @" INSERT INTO t_bd_item_barcode_error
                               ([rowid],item_no,color_code,size_code,item_barcode)";
                    // Removes every sub-code when chkItemBarcodeDel is ticked.
                    string deleteSql = @"delete from t_bd_item_barcode;";
                    #region
                    if (chkItemBarcodeDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(deleteSql);
                    }
                    IWorkbook wk = InitializeWorkbook(txtItemBarcode.Text.Trim());

                    //取得第一个工作簿    
                    ISheet sheet = wk.GetSheetAt(0);

                    // Kept for lklItemBarcode's handler.
                    _itemBarcodeSheet = sheet;
                    sheet.GetRowEnumerator();
                    StringBuilder strInsSql = new StringBuilder();
                    int exeCount = 0;
                    IRow firstRow = sheet.GetRow(0);
                    int rowCount = sheet.LastRowNum;
                    int cellCount = firstRow.LastCellNum;
                    int countRow = 0;
                    decimal colCount = 0;
                    decimal perNum = SIString.TryDec(100) / SIString.TryDec(rowCount, 1);
                    string itemObject = "";
                    for (int i = (sheet.FirstRowNum + 1); i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        if (IsRowEmpty(sheet, row))
                        {
                            continue;
                        }
                        countRow++;
                        bool isChk = false;

                        if (row != null)
                        {
                            StringBuilder valn = new StringBuilder();

                            for (int j = row.FirstCellNum; j < cellCount; ++j)
                            {
                                string cellValue = Datafunc.GetCellValue(row.GetCell(j));
                                cellValue = cellValue.Replace("'", "''");
                                myMsg("商品子码内容导入中", colCount);

                                switch (j.ToString())
                                {
                                    case "0":
                                        {
                                            string itemValue = SIString.TryStr(cellValue).Trim();
                                            // item_no must be 1 to 30 characters and pass
                                            // IsNumAbcExe, the same rule as the item import;
                                            // whether the item exists is not checked.
                                            if (itemValue.Length > 30 || !SIString.IsNumAbcExe(itemValue) || itemValue.Length < 1)
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemValue, 30)));
                                            break;
                                        }
                                    case "1":
                                        {
                                            string itemValue = SIString.TryStr(cellValue);
                                            if (itemValue == "")
                                            {
                                                isChk = true;
                                            }
                                            // The colour code and the size code in columns 1 and 2
                                            // are each required and capped at 8.
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemValue, 8)));
                                            break;
                                        }
                                    case "2":
                                        {
                                            string itemValue = SIString.TryStr(cellValue);
                                            if (itemValue == "")
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemValue, 8)));
                                            break;
                                        }
                                    case "3":
                                        {
                                            // The barcode is not trimmed, unlike the item number;
                                            // it must be non-empty and becomes the key of the
                                            // existence check.
                                            itemObject = SIString.TryStr(cellValue);
                                            if (itemObject == "")
                                            {
                                                isChk = true;
                                            }
                                            // The barcode is capped at 38 in the VALUES list.
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemObject, 38)));
                                            break;
                                        }
                                }
                            }
                            valn.Length = valn.Length - 1; valn.Append(");");

                            if (!isChk)
                            {
                                strInsSql.AppendFormat(strSqlHead, itemObject);
                                strInsSql.Append(" values (");
                                strInsSql.Append(valn.ToString());
                                strInsSql.Append(" else ");
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                            else
                            {
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                        }

                        if (i % Datafunc.InsertRow == 0 || i == rowCount)
                        {
                            if (strInsSql.Length > 0)
                            {
                                exeCount = exeCount + DBCommon.db.ExecuteSql(strInsSql.ToString());
                                strInsSql.Length = 0;
                            }
                        }
                        colCount = colCount + perNum;
                        myMsg("商品子码内容导入中...", colCount);
                    }
                    myMsg("商品子码内容导入完成", 100);
                    lklItemBarcode.Text = "商品子码内容导入无误,共" + countRow.ToString() + "条！";
                    // Counted with key "itembarcode".
                    int errors = _impBll.getErrorCount("itembarcode");
                    if (errors != 0)
                    {
                        lklItemBarcode.Text = "数据共" + countRow.ToString() + "条,其中导入" + (countRow - errors).ToString() + "条，异常"
                            + errors + "条！";
                        LogDal.SaveLog("商品子码导入，共导入" + (countRow - errors).ToString() + "条", LogType.Normal, "商品子码数据导入", "I", "", "eShop监控工具");
                    }
                    #endregion
                }
                #endregion

                #region 供应商信息
                // Suppliers go into t_bd_supcust_info with supcust_flag 'S'. Customers share that
                // table with flag 'C', so the flag is part of the key check and of the delete.
                if (chbSupcust.Checked && txtSupcust.Text.Trim() != "")
                {
                    myMsg("正在进行供应商信息导入...", 0);
                    _impBll.CreateTable("fssupcust");
                    // 13 spreadsheet columns fill supcust_no through shopcard by position, and the
                    // fixed 'S' fills supcust_flag.
                    string strSqlHead = @"if not exists(select supcust_no from t_bd_supcust_info where supcust_no='{0}' AND supcust_flag='S') 
                                insert into t_bd_supcust_info
                                (supcust_no,sup_name,supcust_clsno,sup_man,sup_tel,sup_fax,other1,zip,sup_addr,sup_acct_back,sup_acct_no,sup_tax_no,shopcard,supcust_flag)";
                    string strInsertHead = @" INSERT INTO t_bd_supcust_info_error
                               ([rowid],supcust_no,sup_name,supcust_clsno,sup_man,sup_tel,sup_fax,other1,zip,sup_addr,sup_acct_back,sup_acct_no,sup_tax_no,shopcard,supcust_flag)";
                    // Deletes only supplier rows, leaving customers in the shared table.
                    string deleteSql = @"delete from t_bd_supcust_info where supcust_flag='S';";
                    #region
                    if (chkSupcustDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(deleteSql);
                    }
                    IWorkbook wk = InitializeWorkbook(txtSupcust.Text.Trim());

                    //取得第一个工作簿    
                    ISheet sheet = wk.GetSheetAt(0);

                    // Kept for lklSupcust's handler.
                    SupcustSheet = sheet;
                    sheet.GetRowEnumerator();
                    StringBuilder strInsSql = new StringBuilder();
                    int exeCount = 0;
                    IRow firstRow = sheet.GetRow(0);
                    int rowCount = sheet.LastRowNum;
                    int cellCount = firstRow.LastCellNum;
                    int countRow = 0;
                    decimal colCount = 0;
                    decimal perNum = SIString.TryDec(100) / SIString.TryDec(rowCount, 1);
                    string itemObject = "";
                    for (int i = (sheet.FirstRowNum + 1); i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        if (IsRowEmpty(sheet, row))
                        {
                            continue;
                        }
                        countRow++;
                        bool isChk = false;

                        if (row != null)
                        {
                            StringBuilder valn = new StringBuilder();

                            for (int j = row.FirstCellNum; j < cellCount; ++j)
                            {
                                string cellValue = Datafunc.GetCellValue(row.GetCell(j));
                                cellValue = cellValue.Replace("'", "''");
                                myMsg("供应商信息导入中", colCount);

                                switch (j.ToString())
                                {
                                    case "0":
                                        {
                                            itemObject = SIString.TryStr(cellValue).Trim();
                                            // A supplier code must be 1 to 8 characters and pass
                                            // IsNumAbc.
                                            if (itemObject.Length > 8 || !SIString.IsNumAbc(itemObject) || itemObject.Length < 1)
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemObject, 8)));
                                            break;
                                        }
                                    case "1":
                                        {
                                            string itemValue = SIString.TryStr(cellValue);
                                            if (itemValue == "")
                                            {
                                                isChk = true;
                                            }
                                            // The supplier name is required and capped at 60.
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemValue, 60)));
                                            break;
                                        }
                                    case "2":
                                        {
                                            // The class code is capped at 8 before the blank
                                            // check. A blank class marks the row as invalid, yet
                                            // "QY" is written in its place, so the error row shows
                                            // "QY".
                                            string itemValue = KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 8));
                                            if (itemValue == "")
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", (itemValue == "" ? "QY" : itemValue));
                                            break;
                                        }
                                    // sup_man, sup_tel and sup_fax are capped at 18.
                                    case "3":
                                    case "4":
                                    case "5":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 18)));
                                            break;
                                        }
                                    // other1 is capped at 20 and zip at 10.
                                    case "6":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 20)));
                                            break;
                                        }
                                    case "7":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 10)));
                                            break;
                                        }
                                    // sup_addr is capped at 80.
                                    case "8":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 80)));
                                            break;
                                        }
                                    // sup_acct_back, sup_acct_no, sup_tax_no and shopcard are each
                                    // capped at 30.
                                    case "9":
                                    case "10":
                                    case "11":
                                    case "12":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 30)));
                                            break;
                                        }
                                }
                            }
                            // The fixed 'S' fills supcust_flag, the last column of both heads.
                            valn.Length = valn.Length - 1; valn.Append(",'S');");

                            if (!isChk)
                            {
                                strInsSql.AppendFormat(strSqlHead, itemObject);
                                strInsSql.Append(" values (");
                                strInsSql.Append(valn.ToString());
                                strInsSql.Append(" else ");
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                            else
                            {
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                        }

                        if (i % Datafunc.InsertRow == 0 || i == rowCount)
                        {
                            if (strInsSql.Length > 0)
                            {
                                exeCount = exeCount + DBCommon.db.ExecuteSql(strInsSql.ToString());
                                strInsSql.Length = 0;
                            }
                        }
                        colCount = colCount + perNum;
                        myMsg("供应商信息导入中", colCount);
                    }
                    myMsg("供应商信息导入完成", 100);
                    lklSupcust.Text = "供应商信息导入无误,共" + countRow.ToString() + "条！";
                    // The error count is read with key "supcust".
                    int errors = _impBll.getErrorCount("supcust");
                    if (errors != 0)
                    {
                        lklSupcust.Text = "数据共" + countRow.ToString() + "条,其中导入" + (countRow - errors).ToString() + "条，异常"
                            + errors + "条！";
                        LogDal.SaveLog("供应商导入，共导入" + (countRow - errors).ToString() + "条", LogType.Normal, "供应商数据导入", "I", "", "eShop实施导入工具");
                    }
                    #endregion
                }
                #endregion

                #region 客户信息
                // Customers use the supplier layout in the same table, flagged 'C'.
                if (chbCustomer.Checked && txtCustomer.Text.Trim() != "")
                {
                    myMsg("正在进行客户信息导入...", 0);
                    _impBll.CreateTable("fscustomer");
                    string strSqlHead = @"if not exists(select supcust_no from t_bd_supcust_info where supcust_no='{0}' AND supcust_flag='C') 
                                insert into t_bd_supcust_info
                                (supcust_no,sup_name,supcust_clsno,sup_man,sup_tel,sup_fax,other1,zip,sup_addr,sup_acct_back,sup_acct_no,sup_tax_no,shopcard,supcust_flag)";
                    string strInsertHead = @" INSERT INTO t_bd_supcust_info_error
                               ([rowid],supcust_no,sup_name,supcust_clsno,sup_man,sup_tel,sup_fax,other1,zip,sup_addr,sup_acct_back,sup_acct_no,sup_tax_no,shopcard,supcust_flag)";
                    // Deletes only rows flagged 'C'.
                    string deleteSql = @"delete from t_bd_supcust_info where supcust_flag='C';";
                    #region
                    if (chkCustomerDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(deleteSql);
                    }
                    IWorkbook wk = InitializeWorkbook(txtCustomer.Text.Trim());

                    //取得第一个工作簿    
                    ISheet sheet = wk.GetSheetAt(0);

                    // Kept for lklCustomer's handler.
                    CustomerSheet = sheet;
                    sheet.GetRowEnumerator();
                    StringBuilder strInsSql = new StringBuilder();
                    int exeCount = 0;
                    IRow firstRow = sheet.GetRow(0);
                    int rowCount = sheet.LastRowNum;
                    int cellCount = firstRow.LastCellNum;
                    int countRow = 0;
                    decimal colCount = 0;
                    decimal perNum = SIString.TryDec(100) / SIString.TryDec(rowCount, 1);
                    string itemObject = "";
                    for (int i = (sheet.FirstRowNum + 1); i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        if (IsRowEmpty(sheet, row))
                        {
                            continue;
                        }
                        countRow++;
                        bool isChk = false;

                        if (row != null)
                        {
                            StringBuilder valn = new StringBuilder();

                            for (int j = row.FirstCellNum; j < cellCount; ++j)
                            {
                                string cellValue = Datafunc.GetCellValue(row.GetCell(j));
                                cellValue = cellValue.Replace("'", "''");
                                myMsg("客户信息导入中", colCount);

                                switch (j.ToString())
                                {
                                    case "0":
                                        {
                                            itemObject = SIString.TryStr(cellValue).Trim();
                                            // A customer code must be 1 to 8 characters and pass
                                            // IsNumAbc.
                                            if (itemObject.Length > 8 || !SIString.IsNumAbc(itemObject) || itemObject.Length < 1)
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemObject, 8)));
                                            break;
                                        }
                                    case "1":
                                        {
                                            string itemValue = SIString.TryStr(cellValue);
                                            if (itemValue == "")
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemValue, 60)));
                                            break;
                                        }
                                    case "2":
                                        {
                                            // The customer class is capped at 6 and required.
                                            // Unlike suppliers, no default is put in when it is
                                            // blank.
                                            string itemValue = KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 6));
                                            if (itemValue == "")
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", (itemValue));
                                            break;
                                        }
                                    // The remaining columns use the same caps as suppliers: 18 for
                                    // contact and phones, 20, 10, 80 and 30.
                                    case "3":
                                    case "4":
                                    case "5":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 18)));
                                            break;
                                        }
                                    case "6":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 20)));
                                            break;
                                        }
                                    case "7":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 10)));
                                            break;
                                        }
                                    case "8":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 80)));
                                            break;
                                        }
                                    case "9":
                                    case "10":
                                    case "11":
                                    case "12":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 30)));
                                            break;
                                        }
                                }
                            }
                            // The fixed 'C' fills supcust_flag.
                            valn.Length = valn.Length - 1; valn.Append(",'C');");

                            if (!isChk)
                            {
                                strInsSql.AppendFormat(strSqlHead, itemObject);
                                strInsSql.Append(" values (");
                                strInsSql.Append(valn.ToString());
                                strInsSql.Append(" else ");
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                            else
                            {
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                        }

                        if (i % Datafunc.InsertRow == 0 || i == rowCount)
                        {
                            if (strInsSql.Length > 0)
                            {
                                exeCount = exeCount + DBCommon.db.ExecuteSql(strInsSql.ToString());
                                strInsSql.Length = 0;
                            }
                        }
                        colCount = colCount + perNum;
                        myMsg("客户信息导入中", colCount);
                    }
                    myMsg("客户信息导入完成", 100);
                    lklCustomer.Text = "客户信息导入无误,共" + countRow.ToString() + "条！";
                    // The error count is read with key "customer".
                    int errors = _impBll.getErrorCount("customer");
                    if (errors != 0)
                    {
                        lklCustomer.Text = "数据共" + countRow.ToString() + "条,其中导入" + (countRow - errors).ToString() + "条，异常"
                            + errors + "条！";
                        LogDal.SaveLog("客户信息导入，共导入" + (countRow - errors).ToString() + "条", LogType.Normal, "客户数据导入", "I", "", "eShop实施导入工具");
                    }
                    #endregion
                }
                #endregion

                #region 会员档案
                // Member cards: 22 spreadsheet columns fill card_type through oper_date by
                // position, and the fixed values fill oper_id and use_num.
                if (chbVip.Checked && txtVip.Text.Trim() != "")
                {
                    myMsg("正在进行会员档案导入...", 0);
                    _impBll.CreateTable("fsvip");
                    // The existence check is on card_id, taken from spreadsheet column 1.
                    string strSqlHead = @"if not exists(select card_id from t_rm_vip_info where card_id='{0}') 
                                INSERT INTO t_rm_vip_info
                               ([card_type],[card_id],[card_no] ,[now_acc_num],[residual_amt],[vip_name],[vip_tel],[mobile],[social_id],[vip_sex],[marriage],[birthday],[vip_email],
                                [vip_add],[branch_no],[acc_num],[dec_num],[vip_start_date],[vip_end_date],[sav_start_date],[sav_end_date],[oper_date],[oper_id],[use_num])";
                    string strInsertHead = @" INSERT INTO t_rm_vip_info_error
                               ([rowid],[card_type],[card_id],[card_no] ,[now_acc_num],[residual_amt],[vip_name],[vip_tel],[mobile],[social_id],[vip_sex],[marriage],[birthday],[vip_email],
                                [vip_add],[branch_no],[acc_num],[dec_num],[vip_start_date],[vip_end_date],[sav_start_date],[sav_end_date],[oper_date],[oper_id],[use_num])";
                    // Removes every member when chkVipDel is ticked.
                    string deleteSql = @"delete from t_rm_vip_info";
                    #region
                    if (chkVipDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(deleteSql);
                    }
                    IWorkbook wk = InitializeWorkbook(txtVip.Text.Trim());
                    //取得第一个工作簿    
                    ISheet sheet = wk.GetSheetAt(0);
                    // Kept for lklVip's handler.
                    VipSheet = sheet;
                    sheet.GetRowEnumerator();
                    StringBuilder strInsSql = new StringBuilder();
                    int exeCount = 0;
                    IRow firstRow = sheet.GetRow(0);
                    int rowCount = sheet.LastRowNum;
                    int cellCount = firstRow.LastCellNum;
                    int countRow = 0;
                    decimal colCount = 0;
                    decimal perNum = SIString.TryDec(100) / SIString.TryDec(rowCount, 1);
                    string itemObject = "";
                    // Keeps column 1, the card id, for the existence check, because itemObject
                    // here holds the card type instead.
                    string strInsertIntergralOrMember = "";
                    for (int i = (sheet.FirstRowNum + 1); i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        if (IsRowEmpty(sheet, row))
                        {
                            continue;
                        }
                        countRow++;
                        bool isChk = false;
                        // dRule and dBalance are reset for every row, so the comparison in column
                        // 15 uses this row's column 3.
                        decimal dRule = 0;
                        decimal dBalance = 0;
                        if (row != null)
                        {
                            StringBuilder valn = new StringBuilder();

                            for (int j = row.FirstCellNum; j < cellCount; ++j)
                            {
                                string cellValue = Datafunc.GetCellValue(row.GetCell(j));
                                cellValue = cellValue.Replace("'", "''");
                                myMsg("会员档案导入中", colCount);

                                switch (j.ToString())
                                {
                                    case "0":
                                        {
                                            itemObject = SIString.TryStr(cellValue).Trim();
                                            // The card type must be 1 or 2 characters and pass
                                            // IsNumAbc.
                                            if (itemObject.Length > 2 || !SIString.IsNumAbc(itemObject) || itemObject.Length < 1)
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemObject, 2)));
                                            break;
                                        }
                                    case "1":
                                    case "2":
                                        {
                                            string itemValue = SIString.TryStr(cellValue).Trim();
                                            // Columns 1 and 2, card_id and card_no, are both
                                            // required and capped at 20; only column 1 is kept as
                                            // the key.
                                            if (j == 1)
                                            {
                                                strInsertIntergralOrMember = itemValue;
                                            }
                                            if (itemValue == "")
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemValue, 20)));
                                            break;
                                        }
                                    case "3":	//现积分
                                    case "4":   //余额
                                    case "16":
                                        {
                                            // Blank numeric cells become "0" before conversion.
                                            if (cellValue == null || cellValue.Trim() == "")
                                            {
                                                cellValue = "0";
                                            }
                                            if (j.ToString() == "3")
                                            {
                                                // Column 3, now_acc_num, is stored in dBalance and
                                                // written unquoted.
                                                dBalance = SIString.TryDec(cellValue);
                                                valn.AppendFormat("{0},", dBalance);
                                            }
                                            else if (j.ToString() == "4")
                                            {
                                                // Column 4, residual_amt, is passed through
                                                // SIString.SaveEncrypt and written as a quoted
                                                // string instead of a number.
                                                valn.AppendFormat("'{0}',", SIString.SaveEncrypt(cellValue));
                                            }
                                            else
                                            {
                                                // Column 16, dec_num, is written as a plain number.
                                                valn.AppendFormat("{0},", SIString.TryDec(cellValue));
                                            }
                                            break;
                                        }
                                    case "15":	//累积积分
                                        {
                                            if (cellValue == null || cellValue.Trim() == "")
                                            {
                                                cellValue = "0";
                                            }
                                            // Column 15, acc_num, is raised to at least column 3's
                                            // value; with 100 in column 15 and 120 in column 3,
                                            // 120 is written. Column 3 comes earlier in the row,
                                            // so dBalance is already set when this runs.
                                            dRule = SIString.TryDec(cellValue);
                                            if (dRule < dBalance)
                                            {
                                                dRule = dBalance;
                                            }
                                            valn.AppendFormat("{0},", dRule);
                                            break;
                                        }
                                    case "5":
                                        {
                                            // vip_name is capped at 8.
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 8)));
                                            break;
                                        }
                                    case "6":
                                    case "7":
                                    case "10":
                                        {
                                            // vip_tel, mobile and marriage (columns 6, 7 and 10)
                                            // are capped at 20, and social_id (8) at 18.
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 20)));
                                            break;
                                        }
                                    case "8":   //身份证号
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 18)));
                                            break;
                                        }
                                    case "9":
                                        {
                                            // A blank sex becomes 男. Any other text is written as
                                            // read, with no length cap and no KeepQuotePairs.
                                            if (cellValue == null || cellValue.Trim() == "")
                                            {
                                                cellValue = "男";
                                            }
                                            if (SIString.TryStr(cellValue) == "男" || SIString.TryStr(cellValue) == "女")
                                            {
                                                cellValue = SIString.TryStr(cellValue);
                                            }
                                            valn.AppendFormat("'{0}',", cellValue);
                                            break;
                                        }
                                    case "12":
                                        {
                                            // vip_email (12) is capped at 30 and vip_add (13) at
                                            // 80.
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 30)));
                                            break;
                                        }
                                    case "13":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 80)));
                                            break;
                                        }
                                    case "14":
                                        {
                                            // A blank branch number becomes "0000", and any value
                                            // is capped at 4.
                                            if (cellValue == null || cellValue.Trim() == "")
                                            {
                                                cellValue = "0000";
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 4)));
                                            break;
                                        }
                                    // Birthday (11) and the four validity dates (17 to 20) become
                                    // SQL null when blank; otherwise they become a quoted
                                    // yyyy-MM-dd date.
                                    case "11":
                                    case "17":
                                    case "18":
                                    case "19":
                                    case "20":
                                        {
                                            if (cellValue == null || cellValue.Trim() == "")
                                            {
                                                valn.Append("null,");
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    if ((row.GetCell(j)).CellType == CellType.String)
                                                    {
                                                        DateTime dt;
                                                        // Text cells go through SIString.TryDateTime with
                                                        // DateTime.Now as the second argument and are then
                                                        // formatted as yyyy-MM-dd.
                                                        dt = SIString.TryDateTime(cellValue.Trim(), DateTime.Now);
                                                        cellValue = dt.ToString("yyyy-MM-dd");
                                                    }
                                                    else
                                                    {
                                                        DateTime dt;
                                                        dt = (DateTime)((ICell)(row.GetCell(j))).DateCellValue;
                                                        // Date cells are read through DateCellValue, passed
                                                        // through TryDateTime again as a string, then
                                                        // formatted the same way.
                                                        dt = SIString.TryDateTime(dt.ToString().Trim(), DateTime.Now);
                                                        cellValue = dt.ToString("yyyy-MM-dd");
                                                    }
                                                    valn.AppendFormat("'{0}',", cellValue);
                                                }
                                                catch (Exception)
                                                {
                                                    // Any exception while reading the date marks the row
                                                    // as invalid and writes null, so the error row still
                                                    // has the right number of values.
                                                    isChk = true;
                                                    valn.Append("null,");
                                                }
                                            }
                                            break;
                                        }
                                    case "21":
                                        {
                                            if (cellValue == null || cellValue.Trim() == "")
                                            {
                                                // A blank oper_date (column 21) becomes getdate(),
                                                // the database's current time, instead of null.
                                                valn.Append("getdate(),");
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    if ((row.GetCell(j)).CellType == CellType.String)
                                                    {
                                                        DateTime dt;
                                                        dt = SIString.TryDateTime(cellValue.Trim(), DateTime.Now);
                                                        cellValue = dt.ToString("yyyy-MM-dd");
                                                    }
                                                    else
                                                    {
                                                        DateTime dt;
                                                        dt = (DateTime)((ICell)(row.GetCell(j))).DateCellValue;
                                                        dt = SIString.TryDateTime(dt.ToString().Trim(), DateTime.Now);
                                                        cellValue = dt.ToString("yyyy-MM-dd");
                                                    }
                                                    valn.AppendFormat("'{0}',", cellValue);
                                                }
                                                catch (Exception)
                                                {
                                                    // A failed oper_date read marks the row as invalid
                                                    // but still writes getdate().
                                                    isChk = true;
                                                    valn.Append("getdate(),");
                                                }
                                            }
                                            break;
                                        }
                                }
                            }
                            // The fixed values fill oper_id and use_num, the last two columns of
                            // both heads.
                            valn.Length = valn.Length - 1; valn.Append(",'1001',99999);");

                            if (!isChk)
                            {
                                // The key is the card id from column 1, not itemObject.
                                strInsSql.AppendFormat(strSqlHead, strInsertIntergralOrMember);
                                strInsSql.Append(" values (");
                                strInsSql.Append(valn.ToString());
                                strInsSql.Append(" else ");
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                            else
                            {
                                strInsSql.Append(strInsertHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                        }

                        if (i % Datafunc.InsertRow == 0 || i == rowCount)
                        {
                            if (strInsSql.Length > 0)
                            {
                                exeCount = exeCount + DBCommon.db.ExecuteSql(strInsSql.ToString());
                                strInsSql.Length = 0;
                            }
                        }
                        colCount = colCount + perNum;
                        myMsg("会员档案导入中", colCount);
                    }
                    myMsg("会员档案导入完成", 100);
                    lklVip.Text = "会员档案导入无误,共" + countRow.ToString() + "条！";
                    // Counted with key "vip".
                    int errors = _impBll.getErrorCount("vip");
                    if (errors != 0)
                    {
                        lklVip.Text = "数据共" + countRow.ToString() + "条,其中导入" + (countRow - errors).ToString() + "条，异常"
                            + errors + "条！";
                        LogDal.SaveLog("会员档案导入，共导入" + (countRow - errors).ToString() + "条", LogType.Normal, "会员档案数据导入", "I", "", "eShop实施导入工具");
                    }
                    #endregion
                }
                #endregion

                #region 分店仓库
                // Branches follow the same pattern. Here strInsertHead holds the conditional
                // insert and strInsertErrorHead the error insert.
                if (chbBranch.Checked && txtBranch.Text.Trim() != "")
                {
                    myMsg("正在进行分店仓库导入...", 0);

                    _impBll.CreateTable("branch");
                    // 10 spreadsheet columns fill branch_no through branch_fax, and the fixed
                    // values fill branch_clsno and display_flag. The existence check is on
                    // branch_no.
                    string strInsertHead = @"if not exists(select branch_no from t_bd_branch_info where branch_no='{0}') 
                                insert into t_bd_branch_info
                                (branch_no,branch_name,trade_type,price_option,branch_man,[address],zip
                                ,branch_email,branch_tel,branch_fax,branch_clsno,display_flag)";
                    string strInsertErrorHead = @" INSERT INTO t_bd_branch_info_error
                               ([rowid],branch_no,branch_name,trade_type,price_option,branch_man,[address],zip
                                ,branch_email,branch_tel,branch_fax,branch_clsno,display_flag)";
                    // Removes every branch when chkBranchDel is ticked.
                    string deleteSql = @"delete from t_bd_branch_info;";
                    #region
                    if (chkBranchDel.Checked)
                    {
                        DBCommon.db.ExecuteSql(deleteSql);
                    }
                    IWorkbook wk = InitializeWorkbook(txtBranch.Text.Trim());
                    //取得第一个工作簿    
                    ISheet sheet = wk.GetSheetAt(0);

                    // Kept for lklBranch's handler.
                    branchSheet = sheet;
                    sheet.GetRowEnumerator();
                    StringBuilder strInsSql = new StringBuilder();
                    int exeCount = 0;
                    IRow firstRow = sheet.GetRow(0);
                    int rowCount = sheet.LastRowNum;
                    int cellCount = firstRow.LastCellNum;
                    int countRow = 0;
                    decimal colCount = 0;
                    decimal perNum = SIString.TryDec(100) / SIString.TryDec(rowCount, 1);
                    string itemObject = "";
                    for (int i = (sheet.FirstRowNum + 1); i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        if (IsRowEmpty(sheet, row))
                        {
                            continue;
                        }
                        countRow++;
                        bool isChk = false;

                        if (row != null)
                        {
                            StringBuilder valn = new StringBuilder();

                            for (int j = row.FirstCellNum; j < cellCount; ++j)
                            {
                                string cellValue = Datafunc.GetCellValue(row.GetCell(j));
                                cellValue = cellValue.Replace("'", "''");
                                myMsg("门店仓库内容导入中", colCount);

                                switch (j.ToString())
                                {
                                    case "0":
                                        {
                                            itemObject = SIString.TryStr(cellValue).Trim();
                                            // A branch number must be exactly 4 or 6 characters
                                            // and pass IsNumAbc: "0001" passes, "001" fails.
                                            if ((itemObject.Length != 4 && itemObject.Length != 6) || !SIString.IsNumAbc(itemObject))
                                            {
                                                isChk = true;
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemObject, 6)));
                                            break;
                                        }
                                    case "1":
                                        {
                                            string itemValue = SIString.TryStr(cellValue);
                                            if (itemValue == "")
                                            {
                                                isChk = true;
                                            }
                                            // The branch name is required and capped at 30.
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemValue, 30)));
                                            break;
                                        }
                                    case "2":
                                        {
                                            string itemValue = SIString.TryStr(cellValue);
                                            if (itemValue == "")
                                            {
                                                isChk = true;
                                            }
                                            // trade_type is required and capped at 1 character.
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemValue, 1)));
                                            break;
                                        }
                                    case "3":
                                        {
                                            // A blank price_option becomes "3"; any value is
                                            // capped at 1.
                                            string itemValue = "3";
                                            if (SIString.TryStr(cellValue) != "")
                                            {
                                                itemValue = SIString.TryStr(cellValue);
                                            }
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(itemValue, 1)));
                                            break;
                                        }
                                    case "4":	//店长
                                        {
                                            // branch_man is capped at 16 and address at 254.
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 16)));
                                            break;
                                        }
                                    case "5":   //地址
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 254)));
                                            break;
                                        }
                                    case "6":
                                        {
                                            // zip is capped at 10, branch_email at 40, branch_tel
                                            // at 50 and branch_fax at 18.
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 10)));
                                            break;
                                        }
                                    case "7":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 40)));
                                            break;
                                        }
                                    case "8":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 50)));
                                            break;
                                        }
                                    case "9":
                                        {
                                            valn.AppendFormat("'{0}',", KeepQuotePairs(SIString.GetString(SIString.TryStr(cellValue), 18)));
                                            break;
                                        }
                                }
                            }
                            valn.Length = valn.Length - 1;
                            // The fixed values '00' and '1' fill branch_clsno and display_flag.
                            valn.Append(",'00','1');");

                            if (!isChk)
                            {
                                // Valid branches get the conditional insert keyed on branch_no;
                                // the else and invalid paths use the error head.
                                strInsSql.AppendFormat(strInsertHead, itemObject);
                                strInsSql.Append(" values (");
                                strInsSql.Append(valn.ToString());
                                strInsSql.Append(" else ");
                                strInsSql.Append(strInsertErrorHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                            else
                            {
                                strInsSql.Append(strInsertErrorHead);
                                strInsSql.Append(" values ('" + (i + 1) + "',");
                                strInsSql.Append(valn.ToString());
                            }
                        }

                        if (i % Datafunc.InsertRow == 0 || i == rowCount)
                        {
                            if (strInsSql.Length > 0)
                            {
                                exeCount = exeCount + DBCommon.db.ExecuteSql(strInsSql.ToString());
                                strInsSql.Length = 0;
                            }
                        }
                        colCount = colCount + perNum;
                        myMsg("分店仓库内容导入中", colCount);
                    }
                    myMsg("分店仓库内容导入完成", 100);
                    lklBranch.Text = "分店仓库内容导入无误,共" + countRow.ToString() + "条！";
                    // Counted with key "branch".
                    int errors = _impBll.getErrorCount("branch");
                    if (errors != 0)
                    {
                        lklBranch.Text = "数据共" + countRow.ToString() + "条,其中导入" + (countRow - errors).ToString() + "条，异常"
                            + errors + "条！";
                        LogDal.SaveLog("分店仓库内容导入，共导入" + (countRow - errors).ToString() + "条", LogType.Normal, "分店仓库数据导入", "I", "", "eShop监控工具");
                    }
                    #endregion
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Only the exception message is logged. Kinds that finished before the failure
                // keep their data and labels, and later kinds are not run.
                FileOper.WriteLog(ex.Message);
                // One message box reports that the import stopped, whichever kind failed.
                MessageBox.Show("导入过程出现异常错误，导入终止！", Datafunc.AppTitle);
            }
        }
        #endregion

        #region 各种导入文件浏览

        private void chbBrand_Click(object sender, EventArgs e)
        {
            // For CheckBox the Click event fires after Checked has toggled, so ticking brands also
            // ticks its delete-first box and unticking clears it. The user can still change the
            // delete box by hand afterwards.
            if (chbBrand.Checked)
            {
                chkBrandDel.Checked = true;
            }
            else
            {
                chkBrandDel.Checked = false;
            }
        }

        private void chbClass_Click(object sender, EventArgs e)
        {
            // Ticking classes pre-ticks chkClassDel; unticking clears it.
            if (chbClass.Checked)
            {
                chkClassDel.Checked = true;
            }
            else
            {
                chkClassDel.Checked = false;
            }
        }

        private void chbItem_Click(object sender, EventArgs e)
        {
            // Ticking items pre-ticks chkItemDel, so a plain item import first empties
            // t_bd_item_info unless the box is cleared.
            if (chbItem.Checked)
            {
                chkItemDel.Checked = true;
            }
            else
            {
                chkItemDel.Checked = false;
            }
        }

        private void chbColorGroup_Click(object sender, EventArgs e)
        {
            // Colour groups: the delete-first box follows the kind box.
            if (chbColorGroup.Checked)
            {
                chkColorGroupDel.Checked = true;
            }
            else
            {
                chkColorGroupDel.Checked = false;
            }
        }

        private void chbSizeGroup_Click(object sender, EventArgs e)
        {
            // Size groups: the delete-first box follows the kind box; its delete removes only type
            // 'CZ'.
            if (chbSizeGroup.Checked)
            {
                chkSizeGroupDel.Checked = true;
            }
            else
            {
                chkSizeGroupDel.Checked = false;
            }
        }

        private void chbColor_Click(object sender, EventArgs e)
        {
            // Colours: the delete-first box follows the kind box; its delete removes only type
            // 'CO'.
            if (chbColor.Checked)
            {
                chkColorDel.Checked = true;
            }
            else
            {
                chkColorDel.Checked = false;
            }
        }

        private void chbSize_Click(object sender, EventArgs e)
        {
            // Sizes: the delete-first box follows the kind box; its delete removes only type 'SI'.
            if (chbSize.Checked)
            {
                chkSizeDel.Checked = true;
            }
            else
            {
                chkSizeDel.Checked = false;
            }
        }

        private void chbItemBarcode_Click(object sender, EventArgs e)
        {
            // Sub-codes: the delete-first box follows the kind box.
            if (chbItemBarcode.Checked)
            {
                chkItemBarcodeDel.Checked = true;
            }
            else
            {
                chkItemBarcodeDel.Checked = false;
            }
        }

        private void chbSupcust_Click(object sender, EventArgs e)
        {
            // Suppliers: the delete-first box follows the kind box; its delete removes only rows
            // flagged 'S'.
            if (chbSupcust.Checked)
            {
                chkSupcustDel.Checked = true;
            }
            else
            {
                chkSupcustDel.Checked = false;
            }
        }

        private void chbCustomer_Click(object sender, EventArgs e)
        {
            // Customers: the delete-first box follows the kind box; its delete removes only rows
            // flagged 'C'.
            if (chbCustomer.Checked)
            {
                chkCustomerDel.Checked = true;
            }
            else
            {
                chkCustomerDel.Checked = false;
            }
        }

        private void chbVip_Click(object sender, EventArgs e)
        {
            // Members: the delete-first box follows the kind box.
            if (chbVip.Checked)
            {
                chkVipDel.Checked = true;
            }
            else
            {
                chkVipDel.Checked = false;
            }
        }

        private void chbBranch_Click(object sender, EventArgs e)
        {
            // Branches: the delete-first box follows the kind box.
            if (chbBranch.Checked)
            {
                chkBranchDel.Checked = true;
            }
            else
            {
                chkBranchDel.Checked = false;
            }
        }
        #endregion

        #region 错误日志打开

        /// <summary>
        /// 商品品牌
        /// </summary>
        private void lklBrand_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // When the label text contains the log hint, the click opens the log folder under the
            // application base directory in Explorer. Otherwise, once an import has set a summary
            // containing 导入, it opens FormEndData on the stored sheet.
            if (lklBrand.Text.Contains("错误,请查看日志"))
            {
                #region
                try
                {

                    // The base directory ends with a path separator, so appending "log" gives the
                    // log folder inside it.
                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(path) && path.Trim() != "")
                    {
                        path = path + "log";
                        // Nothing happens when the folder does not exist; only a failure to start
                        // Explorer shows a message.
                        if (System.IO.Directory.Exists(path))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", path);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                #endregion
            }
            else if (lklBrand.Text.Contains("导入") && brandSheet != null)
            {
                #region
                // Opens FormEndData only when the stored sheet has at least one row after the
                // header, that is, when LastRowNum is above 0.
                int iCount = brandSheet.LastRowNum;
                if (iCount > 0)
                {
                    // Passes the sheet with the key "brand", the same text used for the brand
                    // table calls.
                    FormEndData formend = new FormEndData(brandSheet, "brand");
                    formend.ShowDialog();
                }
                #endregion
            }
        }
        /// <summary>
        /// 商品类别
        /// </summary>
        private void lklClass_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same two-way click behaviour as the brand label, for classes.
            if (lklClass.Text.Contains("错误,请查看日志"))
            {
                #region
                try
                {

                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(path) && path.Trim() != "")
                    {
                        path = path + "log";
                        if (System.IO.Directory.Exists(path))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", path);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                #endregion
            }
            else if (lklClass.Text.Contains("导入") && ClassSheet != null)
            {
                #region
                int iCount = ClassSheet.LastRowNum;
                if (iCount > 0)
                {
                    // Note the key passed here is "Class", with a capital C, unlike the "class"
                    // used for the table calls.
                    FormEndData formend = new FormEndData(ClassSheet, "Class");
                    formend.ShowDialog();
                }
                #endregion
            }
        }

        /// <summary>
        /// 商品档案
        /// </summary>
        private void lklItem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same two-way click behaviour, for items.
            if (lklItem.Text.Contains("错误,请查看日志"))
            {
                #region
                try
                {

                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(path) && path.Trim() != "")
                    {
                        path = path + "log";
                        if (System.IO.Directory.Exists(path))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", path);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                #endregion
            }
            else if (lklItem.Text.Contains("导入") && ItemSheet != null)
            {
                #region
                int iCount = ItemSheet.LastRowNum;
                if (iCount > 0)
                {
                    // Items pass the key "fsitem".
                    FormEndData formend = new FormEndData(ItemSheet, "fsitem");
                    formend.ShowDialog();
                }
                #endregion
            }
        }
        /// <summary>
        /// 花色组
        /// </summary>
        private void lklColorGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same two-way click behaviour, for colour groups.
            if (lklColorGroup.Text.Contains("错误,请查看日志"))
            {
                #region
                try
                {

                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(path) && path.Trim() != "")
                    {
                        path = path + "log";
                        if (System.IO.Directory.Exists(path))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", path);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                #endregion
            }
            else if (lklColorGroup.Text.Contains("导入") && _colorGroupSheet != null)
            {
                #region
                int iCount = _colorGroupSheet.LastRowNum;
                if (iCount > 0)
                {
                    // Colour groups pass "colorgroup".
                    FormEndData formend = new FormEndData(_colorGroupSheet, "colorgroup");
                    formend.ShowDialog();
                }
                #endregion
            }
        }
        /// <summary>
        /// 尺码组
        /// </summary>
        private void lklSizeGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same two-way click behaviour, for size groups.
            if (lklSizeGroup.Text.Contains("错误,请查看日志"))
            {
                #region
                try
                {

                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(path) && path.Trim() != "")
                    {
                        path = path + "log";
                        if (System.IO.Directory.Exists(path))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", path);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                #endregion
            }
            else if (lklSizeGroup.Text.Contains("导入") && _sizeGroupSheet != null)
            {
                #region
                int iCount = _sizeGroupSheet.LastRowNum;
                if (iCount > 0)
                {
                    // Size groups pass "sizegroup".
                    FormEndData formend = new FormEndData(_sizeGroupSheet, "sizegroup");
                    formend.ShowDialog();
                }
                #endregion
            }
        }
        /// <summary>
        /// 花色
        /// </summary>
        private void lklColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same two-way click behaviour, for colours.
            if (lklColor.Text.Contains("错误,请查看日志"))
            {
                #region
                try
                {

                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(path) && path.Trim() != "")
                    {
                        path = path + "log";
                        if (System.IO.Directory.Exists(path))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", path);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                #endregion
            }
            else if (lklColor.Text.Contains("导入") && _colorSheet != null)
            {
                #region
                int iCount = _colorSheet.LastRowNum;
                if (iCount > 0)
                {
                    // Colours pass "color".
                    FormEndData formend = new FormEndData(_colorSheet, "color");
                    formend.ShowDialog();
                }
                #endregion
            }
        }
        /// <summary>
        /// 尺码
        /// </summary>
        private void lklSize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same two-way click behaviour, for sizes.
            if (lklSize.Text.Contains("错误,请查看日志"))
            {
                #region
                try
                {

                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(path) && path.Trim() != "")
                    {
                        path = path + "log";
                        if (System.IO.Directory.Exists(path))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", path);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                #endregion
            }
            else if (lklSize.Text.Contains("导入") && _sizeSheet != null)
            {
                #region
                int iCount = _sizeSheet.LastRowNum;
                if (iCount > 0)
                {
                    // Sizes pass "size".
                    FormEndData formend = new FormEndData(_sizeSheet, "size");
                    formend.ShowDialog();
                }
                #endregion
            }
        }
        /// <summary>
        /// 商品子码
        /// </summary>
        private void lklItemBarcode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same two-way click behaviour, for item sub-codes.
            if (lklItemBarcode.Text.Contains("错误,请查看日志"))
            {
                #region
                try
                {

                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(path) && path.Trim() != "")
                    {
                        path = path + "log";
                        if (System.IO.Directory.Exists(path))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", path);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                #endregion
            }
            else if (lklItemBarcode.Text.Contains("导入") && _itemBarcodeSheet != null)
            {
                #region
                int iCount = _itemBarcodeSheet.LastRowNum;
                if (iCount > 0)
                {
                    // Sub-codes pass "itembarcode".
                    FormEndData formend = new FormEndData(_itemBarcodeSheet, "itembarcode");
                    formend.ShowDialog();
                }
                #endregion
            }
        }

        /// <summary>
        /// 供应商信息
        /// </summary>
        private void lklSupcust_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same two-way click behaviour, for suppliers.
            if (lklSupcust.Text.Contains("错误,请查看日志"))
            {
                #region
                try
                {

                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(path) && path.Trim() != "")
                    {
                        path = path + "log";
                        if (System.IO.Directory.Exists(path))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", path);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                #endregion
            }
            else if (lklSupcust.Text.Contains("导入") && SupcustSheet != null)
            {
                #region
                int iCount = SupcustSheet.LastRowNum;
                if (iCount > 0)
                {
                    // Suppliers pass "fssupcust", the key given to CreateTable for them, not the
                    // "supcust" used for the error count.
                    FormEndData formend = new FormEndData(SupcustSheet, "fssupcust");
                    formend.ShowDialog();
                }
                #endregion
            }
        }
        /// <summary>
        /// 客户信息
        /// </summary>
        private void lklCustomer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same two-way click behaviour, for customers.
            if (lklCustomer.Text.Contains("错误,请查看日志"))
            {
                #region
                try
                {

                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(path) && path.Trim() != "")
                    {
                        path = path + "log";
                        if (System.IO.Directory.Exists(path))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", path);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                #endregion
            }
            else if (lklCustomer.Text.Contains("导入") && CustomerSheet != null)
            {
                #region
                int iCount = CustomerSheet.LastRowNum;
                if (iCount > 0)
                {
                    // Customers pass "fscustomer", matching their CreateTable key.
                    FormEndData formend = new FormEndData(CustomerSheet, "fscustomer");
                    formend.ShowDialog();
                }
                #endregion
            }
        }
        /// <summary>
        /// 会员信息
        /// </summary>
        private void lklVip_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same two-way click behaviour, for members.
            if (lklVip.Text.Contains("错误,请查看日志"))
            {
                #region
                try
                {

                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(path) && path.Trim() != "")
                    {
                        path = path + "log";
                        if (System.IO.Directory.Exists(path))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", path);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                #endregion
            }
            else if (lklVip.Text.Contains("导入") && VipSheet != null)
            {
                #region
                int iCount = VipSheet.LastRowNum;
                if (iCount > 0)
                {
                    // Members pass "fsvip".
                    FormEndData formend = new FormEndData(VipSheet, "fsvip");
                    formend.ShowDialog();
                }
                #endregion
            }
        }
        /// <summary>
        /// 门店仓库
        /// </summary>
        private void lklBranch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same two-way click behaviour, for branches.
            if (lklBranch.Text.Contains("错误,请查看日志"))
            {
                #region
                try
                {

                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    if (!string.IsNullOrEmpty(path) && path.Trim() != "")
                    {
                        path = path + "log";
                        if (System.IO.Directory.Exists(path))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", path);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("打开日志文件夹失败：" + ex.Message, Datafunc.AppTitle);
                }
                #endregion
            }
            else if (lklBranch.Text.Contains("导入") && branchSheet != null)
            {
                #region
                int iCount = branchSheet.LastRowNum;
                if (iCount > 0)
                {
                    // Branches pass "branch".
                    FormEndData formend = new FormEndData(branchSheet, "branch");
                    formend.ShowDialog();
                }
                #endregion
            }
        }

        #endregion
        #region 界面

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns the ButtonEx instances
            // created with it, before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lklBrand = new System.Windows.Forms.LinkLabel();
            this.chkBrandDel = new System.Windows.Forms.CheckBox();
            this.btnQtyFile = new System.Windows.Forms.Button();
            this.txtBrand = new System.Windows.Forms.TextBox();
            this.chbBrand = new System.Windows.Forms.CheckBox();
            this.txtPassWord = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancel = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.lblTips = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnImport = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.btnCheck = new EVMETOR.eShop.UIControl.ButtonEx(this.components);
            this.prbPrecent = new System.Windows.Forms.ProgressBar();
            this.lklClass = new System.Windows.Forms.LinkLabel();
            this.chkClassDel = new System.Windows.Forms.CheckBox();
            this.btnQtyFile3 = new System.Windows.Forms.Button();
            this.txtClass = new System.Windows.Forms.TextBox();
            this.chbClass = new System.Windows.Forms.CheckBox();
            this.lklItem = new System.Windows.Forms.LinkLabel();
            this.chkItemDel = new System.Windows.Forms.CheckBox();
            this.btnQtyFile5 = new System.Windows.Forms.Button();
            this.txtItem = new System.Windows.Forms.TextBox();
            this.chbItem = new System.Windows.Forms.CheckBox();
            this.lklColorGroup = new System.Windows.Forms.LinkLabel();
            this.chkColorGroupDel = new System.Windows.Forms.CheckBox();
            this.btnQtyFileColorGroup = new System.Windows.Forms.Button();
            this.txtColorGroup = new System.Windows.Forms.TextBox();
            this.chbColorGroup = new System.Windows.Forms.CheckBox();
            this.lklSizeGroup = new System.Windows.Forms.LinkLabel();
            this.chkSizeGroupDel = new System.Windows.Forms.CheckBox();
            this.btnSizeGroup = new System.Windows.Forms.Button();
            this.txtSizeGroup = new System.Windows.Forms.TextBox();
            this.chbSizeGroup = new System.Windows.Forms.CheckBox();
            this.lklColor = new System.Windows.Forms.LinkLabel();
            this.chkColorDel = new System.Windows.Forms.CheckBox();
            this.btnColor = new System.Windows.Forms.Button();
            this.txtColor = new System.Windows.Forms.TextBox();
            this.chbColor = new System.Windows.Forms.CheckBox();
            this.lklSize = new System.Windows.Forms.LinkLabel();
            this.chkSizeDel = new System.Windows.Forms.CheckBox();
            this.btnSize = new System.Windows.Forms.Button();
            this.txtSize = new System.Windows.Forms.TextBox();
            this.chbSize = new System.Windows.Forms.CheckBox();
            this.lklItemBarcode = new System.Windows.Forms.LinkLabel();
            this.chkItemBarcodeDel = new System.Windows.Forms.CheckBox();
            this.btnItemBarcode = new System.Windows.Forms.Button();
            this.txtItemBarcode = new System.Windows.Forms.TextBox();
            this.chbItemBarcode = new System.Windows.Forms.CheckBox();
            this.lklSupcust = new System.Windows.Forms.LinkLabel();
            this.chkSupcustDel = new System.Windows.Forms.CheckBox();
            this.btnSupcust = new System.Windows.Forms.Button();
            this.txtSupcust = new System.Windows.Forms.TextBox();
            this.chbSupcust = new System.Windows.Forms.CheckBox();
            this.lklCustomer = new System.Windows.Forms.LinkLabel();
            this.chkCustomerDel = new System.Windows.Forms.CheckBox();
            this.btnCustomer = new System.Windows.Forms.Button();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.chbCustomer = new System.Windows.Forms.CheckBox();
            this.lklVip = new System.Windows.Forms.LinkLabel();
            this.chkVipDel = new System.Windows.Forms.CheckBox();
            this.btnVip = new System.Windows.Forms.Button();
            this.txtVip = new System.Windows.Forms.TextBox();
            this.chbVip = new System.Windows.Forms.CheckBox();
            this.lklBranch = new System.Windows.Forms.LinkLabel();
            this.chkBranchDel = new System.Windows.Forms.CheckBox();
            this.btnBranch = new System.Windows.Forms.Button();
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.chbBranch = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lklBrand
            // 
            this.lklBrand.AutoSize = true;
            this.lklBrand.Location = new System.Drawing.Point(38, 58);
            this.lklBrand.Name = "lklBrand";
            this.lklBrand.Size = new System.Drawing.Size(0, 12);
            this.lklBrand.TabIndex = 53;
            this.lklBrand.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklBrand_LinkClicked);
            // 
            // chkBrandDel
            // 
            this.chkBrandDel.AutoSize = true;
            this.chkBrandDel.Location = new System.Drawing.Point(494, 36);
            this.chkBrandDel.Name = "chkBrandDel";
            this.chkBrandDel.Size = new System.Drawing.Size(120, 16);
            this.chkBrandDel.TabIndex = 52;
            this.chkBrandDel.Text = "保存前删除原数据";
            this.chkBrandDel.UseVisualStyleBackColor = true;
            // 
            // btnQtyFile
            // 
            this.btnQtyFile.Location = new System.Drawing.Point(447, 33);
            this.btnQtyFile.Name = "btnQtyFile";
            this.btnQtyFile.Size = new System.Drawing.Size(41, 23);
            this.btnQtyFile.TabIndex = 51;
            this.btnQtyFile.Tag = "Brand";
            this.btnQtyFile.Text = "浏览";
            this.btnQtyFile.UseVisualStyleBackColor = true;
            this.btnQtyFile.Click += new System.EventHandler(this.btnQtyFile_Click);
            // 
            // txtBrand
            // 
            this.txtBrand.Location = new System.Drawing.Point(99, 34);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.ReadOnly = true;
            this.txtBrand.Size = new System.Drawing.Size(348, 21);
            this.txtBrand.TabIndex = 50;
            // 
            // chbBrand
            // 
            this.chbBrand.AutoSize = true;
            this.chbBrand.Location = new System.Drawing.Point(21, 36);
            this.chbBrand.Name = "chbBrand";
            this.chbBrand.Size = new System.Drawing.Size(72, 16);
            this.chbBrand.TabIndex = 49;
            this.chbBrand.Text = "商品品牌";
            this.chbBrand.UseVisualStyleBackColor = true;
            this.chbBrand.Click += new System.EventHandler(this.chbBrand_Click);
            // 
            // txtPassWord
            // 
            this.txtPassWord.Location = new System.Drawing.Point(99, 548);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.Size = new System.Drawing.Size(106, 21);
            this.txtPassWord.TabIndex = 64;
            this.txtPassWord.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 552);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 63;
            this.label2.Text = "特殊操作密码：";
            // 
            // btnCancel
            // 
            this.btnCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnCancel.Location = new System.Drawing.Point(404, 547);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 62;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblTips.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lblTips.Location = new System.Drawing.Point(19, 509);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(166, 12);
            this.lblTips.TabIndex = 61;
            this.lblTips.Text = "                       ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(3, 585);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(538, 12);
            this.label1.TabIndex = 60;
            this.label1.Text = "提示：请确保导入的数据列与模板的一致且格式正确，否则将不能通过校验而影响成功导入！";
            // 
            // btnImport
            // 
            this.btnImport.ForeColor = System.Drawing.Color.Transparent;
            this.btnImport.Location = new System.Drawing.Point(309, 547);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 59;
            this.btnImport.Text = "数据导入";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.ForeColor = System.Drawing.Color.Transparent;
            this.btnCheck.Location = new System.Drawing.Point(214, 547);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(75, 23);
            this.btnCheck.TabIndex = 58;
            this.btnCheck.Text = "数据校验";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // prbPrecent
            // 
            this.prbPrecent.Location = new System.Drawing.Point(17, 524);
            this.prbPrecent.Name = "prbPrecent";
            this.prbPrecent.Size = new System.Drawing.Size(593, 17);
            this.prbPrecent.TabIndex = 57;
            // 
            // lklClass
            // 
            this.lklClass.AutoSize = true;
            this.lklClass.Location = new System.Drawing.Point(38, 99);
            this.lklClass.Name = "lklClass";
            this.lklClass.Size = new System.Drawing.Size(0, 12);
            this.lklClass.TabIndex = 69;
            this.lklClass.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklClass_LinkClicked);
            // 
            // chkClassDel
            // 
            this.chkClassDel.AutoSize = true;
            this.chkClassDel.Location = new System.Drawing.Point(494, 77);
            this.chkClassDel.Name = "chkClassDel";
            this.chkClassDel.Size = new System.Drawing.Size(120, 16);
            this.chkClassDel.TabIndex = 68;
            this.chkClassDel.Text = "保存前删除原数据";
            this.chkClassDel.UseVisualStyleBackColor = true;
            // 
            // btnQtyFile3
            // 
            this.btnQtyFile3.Location = new System.Drawing.Point(447, 73);
            this.btnQtyFile3.Name = "btnQtyFile3";
            this.btnQtyFile3.Size = new System.Drawing.Size(41, 23);
            this.btnQtyFile3.TabIndex = 67;
            this.btnQtyFile3.Tag = "Cls";
            this.btnQtyFile3.Text = "浏览";
            this.btnQtyFile3.UseVisualStyleBackColor = true;
            this.btnQtyFile3.Click += new System.EventHandler(this.btnQtyFile_Click);
            // 
            // txtClass
            // 
            this.txtClass.Location = new System.Drawing.Point(99, 75);
            this.txtClass.Name = "txtClass";
            this.txtClass.ReadOnly = true;
            this.txtClass.Size = new System.Drawing.Size(348, 21);
            this.txtClass.TabIndex = 66;
            // 
            // chbClass
            // 
            this.chbClass.AutoSize = true;
            this.chbClass.Location = new System.Drawing.Point(21, 77);
            this.chbClass.Name = "chbClass";
            this.chbClass.Size = new System.Drawing.Size(72, 16);
            this.chbClass.TabIndex = 65;
            this.chbClass.Text = "商品类别";
            this.chbClass.UseVisualStyleBackColor = true;
            this.chbClass.Click += new System.EventHandler(this.chbClass_Click);
            // 
            // lklItem
            // 
            this.lklItem.AutoSize = true;
            this.lklItem.Location = new System.Drawing.Point(38, 140);
            this.lklItem.Name = "lklItem";
            this.lklItem.Size = new System.Drawing.Size(0, 12);
            this.lklItem.TabIndex = 74;
            this.lklItem.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklItem_LinkClicked);
            // 
            // chkItemDel
            // 
            this.chkItemDel.AutoSize = true;
            this.chkItemDel.Location = new System.Drawing.Point(494, 119);
            this.chkItemDel.Name = "chkItemDel";
            this.chkItemDel.Size = new System.Drawing.Size(120, 16);
            this.chkItemDel.TabIndex = 73;
            this.chkItemDel.Text = "保存前删除原数据";
            this.chkItemDel.UseVisualStyleBackColor = true;
            // 
            // btnQtyFile5
            // 
            this.btnQtyFile5.Location = new System.Drawing.Point(447, 113);
            this.btnQtyFile5.Name = "btnQtyFile5";
            this.btnQtyFile5.Size = new System.Drawing.Size(41, 23);
            this.btnQtyFile5.TabIndex = 72;
            this.btnQtyFile5.Tag = "Item";
            this.btnQtyFile5.Text = "浏览";
            this.btnQtyFile5.UseVisualStyleBackColor = true;
            this.btnQtyFile5.Click += new System.EventHandler(this.btnQtyFile_Click);
            // 
            // txtItem
            // 
            this.txtItem.Location = new System.Drawing.Point(99, 114);
            this.txtItem.Name = "txtItem";
            this.txtItem.ReadOnly = true;
            this.txtItem.Size = new System.Drawing.Size(348, 21);
            this.txtItem.TabIndex = 71;
            // 
            // chbItem
            // 
            this.chbItem.AutoSize = true;
            this.chbItem.Location = new System.Drawing.Point(21, 119);
            this.chbItem.Name = "chbItem";
            this.chbItem.Size = new System.Drawing.Size(72, 16);
            this.chbItem.TabIndex = 70;
            this.chbItem.Text = "商品档案";
            this.chbItem.UseVisualStyleBackColor = true;
            this.chbItem.Click += new System.EventHandler(this.chbItem_Click);
            // 
            // lklColorGroup
            // 
            this.lklColorGroup.AutoSize = true;
            this.lklColorGroup.Location = new System.Drawing.Point(38, 180);
            this.lklColorGroup.Name = "lklColorGroup";
            this.lklColorGroup.Size = new System.Drawing.Size(0, 12);
            this.lklColorGroup.TabIndex = 79;
            this.lklColorGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklColorGroup_LinkClicked);
            // 
            // chkColorGroupDel
            // 
            this.chkColorGroupDel.AutoSize = true;
            this.chkColorGroupDel.Location = new System.Drawing.Point(494, 158);
            this.chkColorGroupDel.Name = "chkColorGroupDel";
            this.chkColorGroupDel.Size = new System.Drawing.Size(120, 16);
            this.chkColorGroupDel.TabIndex = 78;
            this.chkColorGroupDel.Text = "保存前删除原数据";
            this.chkColorGroupDel.UseVisualStyleBackColor = true;
            // 
            // btnQtyFileColorGroup
            // 
            this.btnQtyFileColorGroup.Location = new System.Drawing.Point(447, 155);
            this.btnQtyFileColorGroup.Name = "btnQtyFileColorGroup";
            this.btnQtyFileColorGroup.Size = new System.Drawing.Size(41, 23);
            this.btnQtyFileColorGroup.TabIndex = 77;
            this.btnQtyFileColorGroup.Tag = "ColorGroup";
            this.btnQtyFileColorGroup.Text = "浏览";
            this.btnQtyFileColorGroup.UseVisualStyleBackColor = true;
            this.btnQtyFileColorGroup.Click += new System.EventHandler(this.btnQtyFile_Click);
            // 
            // txtColorGroup
            // 
            this.txtColorGroup.Location = new System.Drawing.Point(99, 156);
            this.txtColorGroup.Name = "txtColorGroup";
            this.txtColorGroup.ReadOnly = true;
            this.txtColorGroup.Size = new System.Drawing.Size(348, 21);
            this.txtColorGroup.TabIndex = 76;
            // 
            // chbColorGroup
            // 
            this.chbColorGroup.AutoSize = true;
            this.chbColorGroup.Location = new System.Drawing.Point(21, 158);
            this.chbColorGroup.Name = "chbColorGroup";
            this.chbColorGroup.Size = new System.Drawing.Size(72, 16);
            this.chbColorGroup.TabIndex = 75;
            this.chbColorGroup.Text = "花 色 组";
            this.chbColorGroup.UseVisualStyleBackColor = true;
            this.chbColorGroup.Click += new System.EventHandler(this.chbColorGroup_Click);
            // 
            // lklSizeGroup
            // 
            this.lklSizeGroup.AutoSize = true;
            this.lklSizeGroup.Location = new System.Drawing.Point(38, 217);
            this.lklSizeGroup.Name = "lklSizeGroup";
            this.lklSizeGroup.Size = new System.Drawing.Size(0, 12);
            this.lklSizeGroup.TabIndex = 84;
            this.lklSizeGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklSizeGroup_LinkClicked);
            // 
            // chkSizeGroupDel
            // 
            this.chkSizeGroupDel.AutoSize = true;
            this.chkSizeGroupDel.Location = new System.Drawing.Point(494, 197);
            this.chkSizeGroupDel.Name = "chkSizeGroupDel";
            this.chkSizeGroupDel.Size = new System.Drawing.Size(120, 16);
            this.chkSizeGroupDel.TabIndex = 83;
            this.chkSizeGroupDel.Text = "保存前删除原数据";
            this.chkSizeGroupDel.UseVisualStyleBackColor = true;
            // 
            // btnSizeGroup
            // 
            this.btnSizeGroup.Location = new System.Drawing.Point(447, 194);
            this.btnSizeGroup.Name = "btnSizeGroup";
            this.btnSizeGroup.Size = new System.Drawing.Size(41, 23);
            this.btnSizeGroup.TabIndex = 82;
            this.btnSizeGroup.Tag = "SizeGroup";
            this.btnSizeGroup.Text = "浏览";
            this.btnSizeGroup.UseVisualStyleBackColor = true;
            this.btnSizeGroup.Click += new System.EventHandler(this.btnQtyFile_Click);
            // 
            // txtSizeGroup
            // 
            this.txtSizeGroup.Location = new System.Drawing.Point(99, 195);
            this.txtSizeGroup.Name = "txtSizeGroup";
            this.txtSizeGroup.ReadOnly = true;
            this.txtSizeGroup.Size = new System.Drawing.Size(348, 21);
            this.txtSizeGroup.TabIndex = 81;
            // 
            // chbSizeGroup
            // 
            this.chbSizeGroup.AutoSize = true;
            this.chbSizeGroup.Location = new System.Drawing.Point(21, 197);
            this.chbSizeGroup.Name = "chbSizeGroup";
            this.chbSizeGroup.Size = new System.Drawing.Size(72, 16);
            this.chbSizeGroup.TabIndex = 80;
            this.chbSizeGroup.Text = "尺 码 组";
            this.chbSizeGroup.UseVisualStyleBackColor = true;
            this.chbSizeGroup.Click += new System.EventHandler(this.chbSizeGroup_Click);
            // 
            // lklColor
            // 
            this.lklColor.AutoSize = true;
            this.lklColor.Location = new System.Drawing.Point(38, 253);
            this.lklColor.Name = "lklColor";
            this.lklColor.Size = new System.Drawing.Size(0, 12);
            this.lklColor.TabIndex = 89;
            this.lklColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklColor_LinkClicked);
            // 
            // chkColorDel
            // 
            this.chkColorDel.AutoSize = true;
            this.chkColorDel.Location = new System.Drawing.Point(494, 233);
            this.chkColorDel.Name = "chkColorDel";
            this.chkColorDel.Size = new System.Drawing.Size(120, 16);
            this.chkColorDel.TabIndex = 88;
            this.chkColorDel.Text = "保存前删除原数据";
            this.chkColorDel.UseVisualStyleBackColor = true;
            // 
            // btnColor
            // 
            this.btnColor.Location = new System.Drawing.Point(447, 230);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(41, 23);
            this.btnColor.TabIndex = 87;
            this.btnColor.Tag = "Color";
            this.btnColor.Text = "浏览";
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnQtyFile_Click);
            // 
            // txtColor
            // 
            this.txtColor.Location = new System.Drawing.Point(99, 231);
            this.txtColor.Name = "txtColor";
            this.txtColor.ReadOnly = true;
            this.txtColor.Size = new System.Drawing.Size(348, 21);
            this.txtColor.TabIndex = 86;
            // 
            // chbColor
            // 
            this.chbColor.AutoSize = true;
            this.chbColor.Location = new System.Drawing.Point(21, 233);
            this.chbColor.Name = "chbColor";
            this.chbColor.Size = new System.Drawing.Size(72, 16);
            this.chbColor.TabIndex = 85;
            this.chbColor.Text = "花    色";
            this.chbColor.UseVisualStyleBackColor = true;
            this.chbColor.Click += new System.EventHandler(this.chbColor_Click);
            // 
            // lklSize
            // 
            this.lklSize.AutoSize = true;
            this.lklSize.Location = new System.Drawing.Point(38, 291);
            this.lklSize.Name = "lklSize";
            this.lklSize.Size = new System.Drawing.Size(0, 12);
            this.lklSize.TabIndex = 94;
            this.lklSize.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklSize_LinkClicked);
            // 
            // chkSizeDel
            // 
            this.chkSizeDel.AutoSize = true;
            this.chkSizeDel.Location = new System.Drawing.Point(494, 271);
            this.chkSizeDel.Name = "chkSizeDel";
            this.chkSizeDel.Size = new System.Drawing.Size(120, 16);
            this.chkSizeDel.TabIndex = 93;
            this.chkSizeDel.Text = "保存前删除原数据";
            this.chkSizeDel.UseVisualStyleBackColor = true;
            // 
            // btnSize
            // 
            this.btnSize.Location = new System.Drawing.Point(447, 268);
            this.btnSize.Name = "btnSize";
            this.btnSize.Size = new System.Drawing.Size(41, 23);
            this.btnSize.TabIndex = 92;
            this.btnSize.Tag = "Size";
            this.btnSize.Text = "浏览";
            this.btnSize.UseVisualStyleBackColor = true;
            this.btnSize.Click += new System.EventHandler(this.btnQtyFile_Click);
            // 
            // txtSize
            // 
            this.txtSize.Location = new System.Drawing.Point(99, 269);
            this.txtSize.Name = "txtSize";
            this.txtSize.ReadOnly = true;
            this.txtSize.Size = new System.Drawing.Size(348, 21);
            this.txtSize.TabIndex = 91;
            // 
            // chbSize
            // 
            this.chbSize.AutoSize = true;
            this.chbSize.Location = new System.Drawing.Point(21, 271);
            this.chbSize.Name = "chbSize";
            this.chbSize.Size = new System.Drawing.Size(72, 16);
            this.chbSize.TabIndex = 90;
            this.chbSize.Text = "尺    码";
            this.chbSize.UseVisualStyleBackColor = true;
            this.chbSize.Click += new System.EventHandler(this.chbSize_Click);
            // 
            // lklItemBarcode
            // 
            this.lklItemBarcode.AutoSize = true;
            this.lklItemBarcode.Location = new System.Drawing.Point(38, 330);
            this.lklItemBarcode.Name = "lklItemBarcode";
            this.lklItemBarcode.Size = new System.Drawing.Size(0, 12);
            this.lklItemBarcode.TabIndex = 99;
            this.lklItemBarcode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklItemBarcode_LinkClicked);
            // 
            // chkItemBarcodeDel
            // 
            this.chkItemBarcodeDel.AutoSize = true;
            this.chkItemBarcodeDel.Location = new System.Drawing.Point(494, 310);
            this.chkItemBarcodeDel.Name = "chkItemBarcodeDel";
            this.chkItemBarcodeDel.Size = new System.Drawing.Size(120, 16);
            this.chkItemBarcodeDel.TabIndex = 98;
            this.chkItemBarcodeDel.Text = "保存前删除原数据";
            this.chkItemBarcodeDel.UseVisualStyleBackColor = true;
            // 
            // btnItemBarcode
            // 
            this.btnItemBarcode.Location = new System.Drawing.Point(447, 307);
            this.btnItemBarcode.Name = "btnItemBarcode";
            this.btnItemBarcode.Size = new System.Drawing.Size(41, 23);
            this.btnItemBarcode.TabIndex = 97;
            this.btnItemBarcode.Tag = "ItemBarcode";
            this.btnItemBarcode.Text = "浏览";
            this.btnItemBarcode.UseVisualStyleBackColor = true;
            this.btnItemBarcode.Click += new System.EventHandler(this.btnQtyFile_Click);
            // 
            // txtItemBarcode
            // 
            this.txtItemBarcode.Location = new System.Drawing.Point(99, 308);
            this.txtItemBarcode.Name = "txtItemBarcode";
            this.txtItemBarcode.ReadOnly = true;
            this.txtItemBarcode.Size = new System.Drawing.Size(348, 21);
            this.txtItemBarcode.TabIndex = 96;
            // 
            // chbItemBarcode
            // 
            this.chbItemBarcode.AutoSize = true;
            this.chbItemBarcode.Location = new System.Drawing.Point(21, 310);
            this.chbItemBarcode.Name = "chbItemBarcode";
            this.chbItemBarcode.Size = new System.Drawing.Size(72, 16);
            this.chbItemBarcode.TabIndex = 95;
            this.chbItemBarcode.Text = "商品子码";
            this.chbItemBarcode.UseVisualStyleBackColor = true;
            this.chbItemBarcode.Click += new System.EventHandler(this.chbItemBarcode_Click);
            // 
            // lklSupcust
            // 
            this.lklSupcust.AutoSize = true;
            this.lklSupcust.Location = new System.Drawing.Point(38, 369);
            this.lklSupcust.Name = "lklSupcust";
            this.lklSupcust.Size = new System.Drawing.Size(0, 12);
            this.lklSupcust.TabIndex = 104;
            this.lklSupcust.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklSupcust_LinkClicked);
            // 
            // chkSupcustDel
            // 
            this.chkSupcustDel.AutoSize = true;
            this.chkSupcustDel.Location = new System.Drawing.Point(494, 349);
            this.chkSupcustDel.Name = "chkSupcustDel";
            this.chkSupcustDel.Size = new System.Drawing.Size(120, 16);
            this.chkSupcustDel.TabIndex = 103;
            this.chkSupcustDel.Text = "保存前删除原数据";
            this.chkSupcustDel.UseVisualStyleBackColor = true;
            // 
            // btnSupcust
            // 
            this.btnSupcust.Location = new System.Drawing.Point(447, 344);
            this.btnSupcust.Name = "btnSupcust";
            this.btnSupcust.Size = new System.Drawing.Size(41, 23);
            this.btnSupcust.TabIndex = 102;
            this.btnSupcust.Tag = "Supcust";
            this.btnSupcust.Text = "浏览";
            this.btnSupcust.UseVisualStyleBackColor = true;
            this.btnSupcust.Click += new System.EventHandler(this.btnQtyFile_Click);
            // 
            // txtSupcust
            // 
            this.txtSupcust.Location = new System.Drawing.Point(99, 345);
            this.txtSupcust.Name = "txtSupcust";
            this.txtSupcust.ReadOnly = true;
            this.txtSupcust.Size = new System.Drawing.Size(348, 21);
            this.txtSupcust.TabIndex = 101;
            // 
            // chbSupcust
            // 
            this.chbSupcust.AutoSize = true;
            this.chbSupcust.Location = new System.Drawing.Point(21, 349);
            this.chbSupcust.Name = "chbSupcust";
            this.chbSupcust.Size = new System.Drawing.Size(72, 16);
            this.chbSupcust.TabIndex = 100;
            this.chbSupcust.Text = "供 应 商";
            this.chbSupcust.UseVisualStyleBackColor = true;
            this.chbSupcust.Click += new System.EventHandler(this.chbSupcust_Click);
            // 
            // lklCustomer
            // 
            this.lklCustomer.AutoSize = true;
            this.lklCustomer.Location = new System.Drawing.Point(38, 406);
            this.lklCustomer.Name = "lklCustomer";
            this.lklCustomer.Size = new System.Drawing.Size(0, 12);
            this.lklCustomer.TabIndex = 109;
            this.lklCustomer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklCustomer_LinkClicked);
            // 
            // chkCustomerDel
            // 
            this.chkCustomerDel.AutoSize = true;
            this.chkCustomerDel.Location = new System.Drawing.Point(494, 385);
            this.chkCustomerDel.Name = "chkCustomerDel";
            this.chkCustomerDel.Size = new System.Drawing.Size(120, 16);
            this.chkCustomerDel.TabIndex = 108;
            this.chkCustomerDel.Text = "保存前删除原数据";
            this.chkCustomerDel.UseVisualStyleBackColor = true;
            // 
            // btnCustomer
            // 
            this.btnCustomer.Location = new System.Drawing.Point(447, 382);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(41, 23);
            this.btnCustomer.TabIndex = 107;
            this.btnCustomer.Tag = "Customer";
            this.btnCustomer.Text = "浏览";
            this.btnCustomer.UseVisualStyleBackColor = true;
            this.btnCustomer.Click += new System.EventHandler(this.btnQtyFile_Click);
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(99, 383);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(348, 21);
            this.txtCustomer.TabIndex = 106;
            // 
            // chbCustomer
            // 
            this.chbCustomer.AutoSize = true;
            this.chbCustomer.Location = new System.Drawing.Point(21, 385);
            this.chbCustomer.Name = "chbCustomer";
            this.chbCustomer.Size = new System.Drawing.Size(72, 16);
            this.chbCustomer.TabIndex = 105;
            this.chbCustomer.Text = "客户信息";
            this.chbCustomer.UseVisualStyleBackColor = true;
            this.chbCustomer.Click += new System.EventHandler(this.chbCustomer_Click);
            // 
            // lklVip
            // 
            this.lklVip.AutoSize = true;
            this.lklVip.Location = new System.Drawing.Point(38, 445);
            this.lklVip.Name = "lklVip";
            this.lklVip.Size = new System.Drawing.Size(0, 12);
            this.lklVip.TabIndex = 114;
            this.lklVip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklVip_LinkClicked);
            // 
            // chkVipDel
            // 
            this.chkVipDel.AutoSize = true;
            this.chkVipDel.Location = new System.Drawing.Point(494, 423);
            this.chkVipDel.Name = "chkVipDel";
            this.chkVipDel.Size = new System.Drawing.Size(120, 16);
            this.chkVipDel.TabIndex = 113;
            this.chkVipDel.Text = "保存前删除原数据";
            this.chkVipDel.UseVisualStyleBackColor = true;
            // 
            // btnVip
            // 
            this.btnVip.Location = new System.Drawing.Point(447, 420);
            this.btnVip.Name = "btnVip";
            this.btnVip.Size = new System.Drawing.Size(41, 23);
            this.btnVip.TabIndex = 112;
            this.btnVip.Tag = "Vip";
            this.btnVip.Text = "浏览";
            this.btnVip.UseVisualStyleBackColor = true;
            this.btnVip.Click += new System.EventHandler(this.btnQtyFile_Click);
            // 
            // txtVip
            // 
            this.txtVip.Location = new System.Drawing.Point(99, 421);
            this.txtVip.Name = "txtVip";
            this.txtVip.ReadOnly = true;
            this.txtVip.Size = new System.Drawing.Size(348, 21);
            this.txtVip.TabIndex = 111;
            // 
            // chbVip
            // 
            this.chbVip.AutoSize = true;
            this.chbVip.Location = new System.Drawing.Point(21, 424);
            this.chbVip.Name = "chbVip";
            this.chbVip.Size = new System.Drawing.Size(72, 16);
            this.chbVip.TabIndex = 110;
            this.chbVip.Text = "会员档案";
            this.chbVip.UseVisualStyleBackColor = true;
            this.chbVip.Click += new System.EventHandler(this.chbVip_Click);
            // 
            // lklBranch
            // 
            this.lklBranch.AutoSize = true;
            this.lklBranch.Location = new System.Drawing.Point(38, 485);
            this.lklBranch.Name = "lklBranch";
            this.lklBranch.Size = new System.Drawing.Size(0, 12);
            this.lklBranch.TabIndex = 119;
            this.lklBranch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklBranch_LinkClicked);
            // 
            // chkBranchDel
            // 
            this.chkBranchDel.AutoSize = true;
            this.chkBranchDel.Location = new System.Drawing.Point(494, 463);
            this.chkBranchDel.Name = "chkBranchDel";
            this.chkBranchDel.Size = new System.Drawing.Size(120, 16);
            this.chkBranchDel.TabIndex = 118;
            this.chkBranchDel.Text = "保存前删除原数据";
            this.chkBranchDel.UseVisualStyleBackColor = true;
            // 
            // btnBranch
            // 
            this.btnBranch.Location = new System.Drawing.Point(447, 460);
            this.btnBranch.Name = "btnBranch";
            this.btnBranch.Size = new System.Drawing.Size(41, 23);
            this.btnBranch.TabIndex = 117;
            this.btnBranch.Tag = "Branch";
            this.btnBranch.Text = "浏览";
            this.btnBranch.UseVisualStyleBackColor = true;
            this.btnBranch.Click += new System.EventHandler(this.btnQtyFile_Click);
            // 
            // txtBranch
            // 
            this.txtBranch.Location = new System.Drawing.Point(99, 461);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.ReadOnly = true;
            this.txtBranch.Size = new System.Drawing.Size(348, 21);
            this.txtBranch.TabIndex = 116;
            // 
            // chbBranch
            // 
            this.chbBranch.AutoSize = true;
            this.chbBranch.Location = new System.Drawing.Point(21, 463);
            this.chbBranch.Name = "chbBranch";
            this.chbBranch.Size = new System.Drawing.Size(72, 16);
            this.chbBranch.TabIndex = 115;
            this.chbBranch.Text = "分店仓库";
            this.chbBranch.UseVisualStyleBackColor = true;
            this.chbBranch.Click += new System.EventHandler(this.chbBranch_Click);
            // 
            // FrmFSImportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(634, 601);
            this.Controls.Add(this.lklBranch);
            this.Controls.Add(this.chkBranchDel);
            this.Controls.Add(this.btnBranch);
            this.Controls.Add(this.txtBranch);
            this.Controls.Add(this.chbBranch);
            this.Controls.Add(this.lklVip);
            this.Controls.Add(this.chkVipDel);
            this.Controls.Add(this.btnVip);
            this.Controls.Add(this.txtVip);
            this.Controls.Add(this.chbVip);
            this.Controls.Add(this.lklCustomer);
            this.Controls.Add(this.chkCustomerDel);
            this.Controls.Add(this.btnCustomer);
            this.Controls.Add(this.txtCustomer);
            this.Controls.Add(this.chbCustomer);
            this.Controls.Add(this.lklSupcust);
            this.Controls.Add(this.chkSupcustDel);
            this.Controls.Add(this.btnSupcust);
            this.Controls.Add(this.txtSupcust);
            this.Controls.Add(this.chbSupcust);
            this.Controls.Add(this.lklItemBarcode);
            this.Controls.Add(this.chkItemBarcodeDel);
            this.Controls.Add(this.btnItemBarcode);
            this.Controls.Add(this.txtItemBarcode);
            this.Controls.Add(this.chbItemBarcode);
            this.Controls.Add(this.lklSize);
            this.Controls.Add(this.chkSizeDel);
            this.Controls.Add(this.btnSize);
            this.Controls.Add(this.txtSize);
            this.Controls.Add(this.chbSize);
            this.Controls.Add(this.lklColor);
            this.Controls.Add(this.chkColorDel);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.txtColor);
            this.Controls.Add(this.chbColor);
            this.Controls.Add(this.lklSizeGroup);
            this.Controls.Add(this.chkSizeGroupDel);
            this.Controls.Add(this.btnSizeGroup);
            this.Controls.Add(this.txtSizeGroup);
            this.Controls.Add(this.chbSizeGroup);
            this.Controls.Add(this.lklColorGroup);
            this.Controls.Add(this.chkColorGroupDel);
            this.Controls.Add(this.btnQtyFileColorGroup);
            this.Controls.Add(this.txtColorGroup);
            this.Controls.Add(this.chbColorGroup);
            this.Controls.Add(this.lklItem);
            this.Controls.Add(this.chkItemDel);
            this.Controls.Add(this.btnQtyFile5);
            this.Controls.Add(this.txtItem);
            this.Controls.Add(this.chbItem);
            this.Controls.Add(this.lklClass);
            this.Controls.Add(this.chkClassDel);
            this.Controls.Add(this.btnQtyFile3);
            this.Controls.Add(this.txtClass);
            this.Controls.Add(this.chbClass);
            this.Controls.Add(this.txtPassWord);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.prbPrecent);
            this.Controls.Add(this.lklBrand);
            this.Controls.Add(this.chkBrandDel);
            this.Controls.Add(this.btnQtyFile);
            this.Controls.Add(this.txtBrand);
            this.Controls.Add(this.chbBrand);
            this.Name = "FrmFSImportData";
            this.Text = "数据导入";
            this.Controls.SetChildIndex(this.chbBrand, 0);
            this.Controls.SetChildIndex(this.txtBrand, 0);
            this.Controls.SetChildIndex(this.btnQtyFile, 0);
            this.Controls.SetChildIndex(this.chkBrandDel, 0);
            this.Controls.SetChildIndex(this.lklBrand, 0);
            this.Controls.SetChildIndex(this.prbPrecent, 0);
            this.Controls.SetChildIndex(this.btnCheck, 0);
            this.Controls.SetChildIndex(this.btnImport, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lblTips, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtPassWord, 0);
            this.Controls.SetChildIndex(this.chbClass, 0);
            this.Controls.SetChildIndex(this.txtClass, 0);
            this.Controls.SetChildIndex(this.btnQtyFile3, 0);
            this.Controls.SetChildIndex(this.chkClassDel, 0);
            this.Controls.SetChildIndex(this.lklClass, 0);
            this.Controls.SetChildIndex(this.chbItem, 0);
            this.Controls.SetChildIndex(this.txtItem, 0);
            this.Controls.SetChildIndex(this.btnQtyFile5, 0);
            this.Controls.SetChildIndex(this.chkItemDel, 0);
            this.Controls.SetChildIndex(this.lklItem, 0);
            this.Controls.SetChildIndex(this.chbColorGroup, 0);
            this.Controls.SetChildIndex(this.txtColorGroup, 0);
            this.Controls.SetChildIndex(this.btnQtyFileColorGroup, 0);
            this.Controls.SetChildIndex(this.chkColorGroupDel, 0);
            this.Controls.SetChildIndex(this.lklColorGroup, 0);
            this.Controls.SetChildIndex(this.chbSizeGroup, 0);
            this.Controls.SetChildIndex(this.txtSizeGroup, 0);
            this.Controls.SetChildIndex(this.btnSizeGroup, 0);
            this.Controls.SetChildIndex(this.chkSizeGroupDel, 0);
            this.Controls.SetChildIndex(this.lklSizeGroup, 0);
            this.Controls.SetChildIndex(this.chbColor, 0);
            this.Controls.SetChildIndex(this.txtColor, 0);
            this.Controls.SetChildIndex(this.btnColor, 0);
            this.Controls.SetChildIndex(this.chkColorDel, 0);
            this.Controls.SetChildIndex(this.lklColor, 0);
            this.Controls.SetChildIndex(this.chbSize, 0);
            this.Controls.SetChildIndex(this.txtSize, 0);
            this.Controls.SetChildIndex(this.btnSize, 0);
            this.Controls.SetChildIndex(this.chkSizeDel, 0);
            this.Controls.SetChildIndex(this.lklSize, 0);
            this.Controls.SetChildIndex(this.chbItemBarcode, 0);
            this.Controls.SetChildIndex(this.txtItemBarcode, 0);
            this.Controls.SetChildIndex(this.btnItemBarcode, 0);
            this.Controls.SetChildIndex(this.chkItemBarcodeDel, 0);
            this.Controls.SetChildIndex(this.lklItemBarcode, 0);
            this.Controls.SetChildIndex(this.chbSupcust, 0);
            this.Controls.SetChildIndex(this.txtSupcust, 0);
            this.Controls.SetChildIndex(this.btnSupcust, 0);
            this.Controls.SetChildIndex(this.chkSupcustDel, 0);
            this.Controls.SetChildIndex(this.lklSupcust, 0);
            this.Controls.SetChildIndex(this.chbCustomer, 0);
            this.Controls.SetChildIndex(this.txtCustomer, 0);
            this.Controls.SetChildIndex(this.btnCustomer, 0);
            this.Controls.SetChildIndex(this.chkCustomerDel, 0);
            this.Controls.SetChildIndex(this.lklCustomer, 0);
            this.Controls.SetChildIndex(this.chbVip, 0);
            this.Controls.SetChildIndex(this.txtVip, 0);
            this.Controls.SetChildIndex(this.btnVip, 0);
            this.Controls.SetChildIndex(this.chkVipDel, 0);
            this.Controls.SetChildIndex(this.lklVip, 0);
            this.Controls.SetChildIndex(this.chbBranch, 0);
            this.Controls.SetChildIndex(this.txtBranch, 0);
            this.Controls.SetChildIndex(this.btnBranch, 0);
            this.Controls.SetChildIndex(this.chkBranchDel, 0);
            this.Controls.SetChildIndex(this.lklBranch, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each kind has five controls: a link label for the result, a delete-first checkbox, a
        /// browse button, a read-only path box and a kind checkbox. The handlers above depend on
        /// these pairings by name.
        /// </summary>
        private System.Windows.Forms.LinkLabel lklBrand;
        private System.Windows.Forms.CheckBox chkBrandDel;
        /// <summary>
        /// The brand browse button keeps its designer name btnQtyFile; its Tag "Brand" is what
        /// routes the chosen file.
        /// </summary>
        private System.Windows.Forms.Button btnQtyFile;
        private System.Windows.Forms.TextBox txtBrand;
        private System.Windows.Forms.CheckBox chbBrand;
        /// <summary>
        /// Holds the operation password that CheckInput compares with the current date; the
        /// designer masks it with the system password character.
        /// </summary>
        private System.Windows.Forms.TextBox txtPassWord;
        private System.Windows.Forms.Label label2;
        private ButtonEx btnCancel;
        /// <summary>
        /// The one public control: the label that ShowMessageProg writes import messages to.
        /// </summary>
        public System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.Label label1;
        private ButtonEx btnImport;
        private ButtonEx btnCheck;
        /// <summary>
        /// Its range stays at the designer default of 0 to 100, which is why ShowMessageProg clamps
        /// values.
        /// </summary>
        private System.Windows.Forms.ProgressBar prbPrecent;
        private System.Windows.Forms.LinkLabel lklClass;
        private System.Windows.Forms.CheckBox chkClassDel;
        /// <summary>
        /// The class browse button, with Tag "Cls".
        /// </summary>
        private System.Windows.Forms.Button btnQtyFile3;
        private System.Windows.Forms.TextBox txtClass;
        private System.Windows.Forms.CheckBox chbClass;
        private System.Windows.Forms.LinkLabel lklItem;
        private System.Windows.Forms.CheckBox chkItemDel;
        /// <summary>
        /// The item browse button, with Tag "Item".
        /// </summary>
        private System.Windows.Forms.Button btnQtyFile5;
        private System.Windows.Forms.TextBox txtItem;
        private System.Windows.Forms.CheckBox chbItem;
        private System.Windows.Forms.LinkLabel lklColorGroup;
        private System.Windows.Forms.CheckBox chkColorGroupDel;
        private System.Windows.Forms.Button btnQtyFileColorGroup;
        private System.Windows.Forms.TextBox txtColorGroup;
        private System.Windows.Forms.CheckBox chbColorGroup;
        private System.Windows.Forms.LinkLabel lklSizeGroup;
        private System.Windows.Forms.CheckBox chkSizeGroupDel;
        private System.Windows.Forms.Button btnSizeGroup;
        private System.Windows.Forms.TextBox txtSizeGroup;
        private System.Windows.Forms.CheckBox chbSizeGroup;
        private System.Windows.Forms.LinkLabel lklColor;
        private System.Windows.Forms.CheckBox chkColorDel;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.TextBox txtColor;
        private System.Windows.Forms.CheckBox chbColor;
        private System.Windows.Forms.LinkLabel lklSize;
        private System.Windows.Forms.CheckBox chkSizeDel;
        private System.Windows.Forms.Button btnSize;
        private System.Windows.Forms.TextBox txtSize;
        private System.Windows.Forms.CheckBox chbSize;
        private System.Windows.Forms.LinkLabel lklItemBarcode;
        private System.Windows.Forms.CheckBox chkItemBarcodeDel;
        private System.Windows.Forms.Button btnItemBarcode;
        private System.Windows.Forms.TextBox txtItemBarcode;
        private System.Windows.Forms.CheckBox chbItemBarcode;
        private System.Windows.Forms.LinkLabel lklSupcust;
        private System.Windows.Forms.CheckBox chkSupcustDel;
        private System.Windows.Forms.Button btnSupcust;
        private System.Windows.Forms.TextBox txtSupcust;
        private System.Windows.Forms.CheckBox chbSupcust;
        private System.Windows.Forms.LinkLabel lklCustomer;
        private System.Windows.Forms.CheckBox chkCustomerDel;
        private System.Windows.Forms.Button btnCustomer;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Windows.Forms.CheckBox chbCustomer;
        private System.Windows.Forms.LinkLabel lklVip;
        private System.Windows.Forms.CheckBox chkVipDel;
        private System.Windows.Forms.Button btnVip;
        private System.Windows.Forms.TextBox txtVip;
        private System.Windows.Forms.CheckBox chbVip;
        private System.Windows.Forms.LinkLabel lklBranch;
        private System.Windows.Forms.CheckBox chkBranchDel;
        private System.Windows.Forms.Button btnBranch;
        private System.Windows.Forms.TextBox txtBranch;
        private System.Windows.Forms.CheckBox chbBranch;
    }
}
