/*
 * Menu and toolbar handlers for the label-printing main form work on the rows bound to
 * dataGridView1, which every handler reads or rewrites in place. Text files can be loaded into the
 * grid, and the grid can be exported back to tab-separated text. Checkboxes and the date picker
 * recompute item codes and prices in the rows and save the checkbox choices as config values. The
 * print-style menus share one flow: menuDropDown_Opened stores the opened menu's Tag in
 * _sourceControl, and toolStripMenuItem1_Click then uses that value to open the designer, a
 * preview or a print. The remaining toolbar handlers refresh item data, check for an update, show
 * dialogs, clear saved login values and exit.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using fendeVel.EPrincPrintBiz;
using fendeVel.Infrastructure;
using fendeVel.PrintDesignV2;
using System.Net;
using System.Text;
using System.Configuration;
using CaldeTro;
using MivinorCommon;
using System.Drawing.Imaging;
using fendeVel.Prints;
using fendeVel.EPricePrint.Enum;
using fendeVel.Printe;
using ZXing;
using ZXing.QrCode;
using fendeVel.EPricePrint.Bll;
using fendeVel.Infrastructure.Attr;
using System.Linq;
using Newtonsoft.Json;
using fendeVel.EPricePrint.HttpServices;

namespace fendeVel.EPricePrint    
{
    public partial class MainForm : Form, IMainForm
    {
        #region faild

        /// <summary>
        /// Loads a .txt file into the grid. The loader depends on mPrintType: the 卡密 type is parsed
        /// by GetTextDataKM into a PrintKMItemInfoList, and any other type is parsed by
        /// GetTextData2 into a PrintItemInfoList. Nothing changes if the dialog is cancelled.
        /// </summary>
        private void pasteOLEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog MyDialog = new OpenFileDialog())
                {
                    MyDialog.Filter = "(*.txt)|*.txt";//文件类型
                    if (MyDialog.ShowDialog() == DialogResult.OK)
                    {
                        if (mPrintType == PrintType.卡密)
                        {
                            PrintKMItemInfoList li = GetTextDataKM(MyDialog.FileName);
                            // Clears the current binding before the new list is attached, so the
                            // grid builds its columns from the new list's type.
                            dataGridView1.DataSource = null;
                            dataGridView1.DataSource = li;
                        }
                        else
                        {
                            PrintItemInfoList li = GetTextData2(MyDialog.FileName);
                            dataGridView1.DataSource = null;
                            dataGridView1.DataSource = li;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in reading or binding is reported with the full exception text, and
                // the grid keeps whatever it had before the failing step.
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }

        /// <summary>
        /// Opens the batch print-count dialog. The change to the rows is made in the
        /// on批量修改打印份数ToolStripMenuItemCallback handler, which the dialog raises through
        /// EventPrintModifyCallback.
        /// </summary>
        private void 批量修改打印份数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid stops here, so the dialog never opens with nothing to change.
                if (dataGridView1.Rows.Count == 0)
                {
                    MessageBox.Show("没有数据", RetailGlobal.AppName);
                    return;
                }

                using (frmPrintModifyNum framodify = new frmPrintModifyNum("批量修改打印份数"))
                {
                    // The handler is attached only while the modal dialog is open. Detaching with
                    // a new delegate instance still works, because delegates compare equal when
                    // they share the same target and method.
                    framodify.EventPrintModifyCallback += new frmPrintModifyNum.OnPrintModifyCallbackHandler(on批量修改打印份数ToolStripMenuItemCallback);
                    framodify.ShowDialog();
                    framodify.EventPrintModifyCallback -= new frmPrintModifyNum.OnPrintModifyCallbackHandler(on批量修改打印份数ToolStripMenuItemCallback);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }
        #endregion

        #region success

        /// <summary>
        /// Exports one barcode per grid row to a text file.
        /// </summary>
        private void 导出为文件ToolStripMenuItem_Click(object sender, EventArgs e)//导出为TXT文档
        {
            try
            {
                List<string> listBarCode = new List<string>();
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // The barcode comes from the first cell by default. For the version string
                    // tested below, it comes from the column named 条码 instead.
                    object objBarcode = dataGridView1.Rows[i].Cells[0].Value;
                    //条码
                    if (CommOper.CurrVersion == "思迅eShop服装管理系统5")
                    {
                        objBarcode = dataGridView1.Rows[i].Cells["条码"].Value;
                    }
                    // Rows whose barcode is blank after trimming are left out of the export.
                    if (!string.IsNullOrEmpty(objBarcode.ToString().Trim()))
                    {
                        // Each value has a tab appended, so a barcode 6901 is written as "6901\t".
                        listBarCode.Add((string)utility.GetValidateData(TypeCode.String, objBarcode, "") + "\t");
                    }
                }
                // When no row has a barcode, the user sees a message and no save dialog opens.
                if (listBarCode.Count == 0)
                {
                    MessageBox.Show("导出列表为空！", RetailGlobal.AppName);
                    return;
                }

                using (SaveFileDialog SaveDialog = new SaveFileDialog())
                {
                    SaveDialog.Filter = "(*.txt)|*.txt";//文件类型
                    if (SaveDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The collected lines go to FileIO.SetTxtData with the chosen path.
                        // Cancelling the dialog writes nothing.
                        FileIO.SetTxtData(listBarCode, SaveDialog.FileName); 
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }

        /// <summary>
        /// Exports the whole grid as tab-separated text, with an optional header line built from
        /// the column header texts.
        /// </summary>
        private void exportDetail_Click(object sender, EventArgs e)//导出为TXT文档
        {
            try
            {
                if (dataGridView1.Rows.Count == 0)
                {
                    MessageBox.Show("导出明细列表为空！", RetailGlobal.AppName);
                    return;
                }
                //标题
                bool IsExportHeadline = false;
                // The header is included only if the user answers Yes. Answering No exports data
                // lines only.
                if (MessageBox.Show("是否同时导出标题？", RetailGlobal.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    IsExportHeadline = true;
                }

                //列表
                List<string> listBarCode = new List<string>();

                //标题内容
                string headLine = "";
                string rowValue = "";

                if (IsExportHeadline)
                {
                    // For this version string, the header starts with a 子码 column to match the
                    // barcode value that each data line gets first.
                    if (CommOper.CurrVersion == "思迅eShop服装管理系统5")
                    {
                        headLine = "子码\t";
                    }
                    for (int i = 0; i < dataGridView1.Columns.Count; i++)
                    {
                        // The header skips the column whose DataPropertyName is item_barcode. Its
                        // value is written at the start of the line instead.
                        if ((CommOper.CurrVersion == "思迅eShop服装管理系统5") && dataGridView1.Columns[i].DataPropertyName == "item_barcode")//隐藏条形码这一列
                        {
                            continue;
                        }
                        // Every header text is followed by a tab, so headers A and B produce
                        // "A\tB\t".
                        if (i != dataGridView1.Columns.Count)
                        {
                            headLine += (string)utility.GetValidateData(TypeCode.String, dataGridView1.Columns[i].HeaderText, "") + "\t";
                            continue;
                        }
                        headLine += (string)utility.GetValidateData(TypeCode.String, dataGridView1.Columns[i].HeaderText, "");
                        continue;
                    }

                    // The header line is added only when it has text, so a grid without columns
                    // adds no empty first line.
                    if (headLine.Length > 0)
                    {
                        listBarCode.Add(headLine);
                    }
                }

                //数据内容
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    rowValue = "";
                    // Rows whose first cell is blank after trimming are left out entirely.
                    if (string.IsNullOrEmpty(dataGridView1.Rows[i].Cells[0].Value.ToString().Trim()))
                    {
                        continue;
                    }

                    //条码
                    if (CommOper.CurrVersion == "思迅eShop服装管理系统5")
                    {
                        // For this version string, a row with a blank 条码 value is also skipped.
                        // Otherwise that barcode starts the line, followed by a tab.
                        if (string.IsNullOrEmpty(dataGridView1.Rows[i].Cells["条码"].Value.ToString().Trim()))
                        {
                            continue;
                        }
                        rowValue = (string)utility.GetValidateData(TypeCode.String, dataGridView1.Rows[i].Cells["条码"].Value, "") + "\t";
                    }
                    //内容
                    for (int j = 0; j < dataGridView1.Columns.Count; j++)
                    {
                        // The data loop skips the column named 条码, because its value already
                        // starts the line.
                        if ((CommOper.CurrVersion == "思迅eShop服装管理系统5") && dataGridView1.Columns[j].Name == "条码")//隐藏条形码这一列
                        {
                            continue;
                        }
                        if (j != dataGridView1.Columns.Count)
                        {
                            // Cell values are joined like the header, so cells 1 and 2.50 produce
                            // "1\t2.50\t". GetValidateData returns "" in place of an unusable
                            // value.
                            rowValue += (string)utility.GetValidateData(TypeCode.String, dataGridView1.Rows[i].Cells[j].Value, "") + "\t";
                            continue;
                        }
                        rowValue += (string)utility.GetValidateData(TypeCode.String, dataGridView1.Rows[i].Cells[j].Value, "");
                        continue;
                    }

                    // A row that produced no text is not added.
                    if (rowValue.Length > 0)
                    {
                        listBarCode.Add(rowValue);
                    }
                }

                using (SaveFileDialog SaveDialog = new SaveFileDialog())
                {
                    SaveDialog.Filter = "(*.txt)|*.txt";//文件类型
                    if (SaveDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The header line, if any, comes first, followed by the data lines in grid
                        // order.
                        FileIO.SetTxtData(listBarCode, SaveDialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }

        /// <summary>
        /// 使用小货号放入大货号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSubNo_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, each row's 货号 is overwritten with its trimmed 自编码 value. Unchecking
            // does not restore the earlier 货号 values.
            if (chkSubNo.Checked)
            {
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    dr.Cells["货号"].Value = dr.Cells["自编码"].Value.ToString().Trim();
                }
                // The UseItemSubNo config value is written as "1" only when it currently reads
                // "0", the default when it is missing. Unchecking always writes "0".
                string keyName = "UseItemSubNo";
                string strValue = Gfunc.GetConfigValue(keyName, "0");
                if (strValue == "0")
                {
                    Gfunc.SaveConfigValue(keyName, "1");
                }
            }
            else
            {
                string keyName = "UseItemSubNo";
                Gfunc.SaveConfigValue(keyName, "0");
            }
            // Commits any cell edit that is still in progress after the values were changed in
            // code.
            dataGridView1.EndEdit();
        }

        /// <summary>
        /// 计重商品统一转成500g计价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCZPrice_CheckedChanged(object sender, EventArgs e)
        {
            // Only rows whose 计价方式 is 计重 are touched. The 单位 cell records which price basis a row
            // is in, which keeps repeated toggles from halving or doubling a row twice.
            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                if (dr.Cells["计价方式"].Value.ToString().Trim() == "计重")
                {
                    // Switching to the 500g basis halves the retail, member 1–5 and special
                    // prices, so 12.00 becomes 6.00. The unit is then set to 500g. A null price
                    // cell becomes an empty string.
                    if (chkCZPrice.Checked && dr.Cells["单位"].Value.ToString() != "500g")
                    {
                        dr.Cells["零售价"].Value =
                           dr.Cells["零售价"].Value == null ? "" : (decimal.Parse(dr.Cells["零售价"].Value.ToString().Trim()) / 2).ToString("#0.00");
                        dr.Cells["会员价"].Value =
                            dr.Cells["会员价"].Value == null ? "" : (decimal.Parse(dr.Cells["会员价"].Value.ToString().Trim()) / 2).ToString("#0.00");
                        dr.Cells["会员价2"].Value =
                           dr.Cells["会员价2"].Value == null ? "" : (decimal.Parse(dr.Cells["会员价2"].Value.ToString().Trim()) / 2).ToString("#0.00");
                        dr.Cells["会员价3"].Value =
                           dr.Cells["会员价3"].Value == null ? "" : (decimal.Parse(dr.Cells["会员价3"].Value.ToString().Trim()) / 2).ToString("#0.00");
                        dr.Cells["会员价4"].Value =
                           dr.Cells["会员价4"].Value == null ? "" : (decimal.Parse(dr.Cells["会员价4"].Value.ToString().Trim()) / 2).ToString("#0.00");
                        dr.Cells["会员价5"].Value =
                           dr.Cells["会员价5"].Value == null ? "" : (decimal.Parse(dr.Cells["会员价5"].Value.ToString().Trim()) / 2).ToString("#0.00");
                        dr.Cells["特价"].Value =
                           dr.Cells["特价"].Value == null ? "" : (decimal.Parse(dr.Cells["特价"].Value.ToString().Trim()) / 2).ToString("#0.00");

                        dr.Cells["单位"].Value = "500g";
                    }
                    else if (chkCZPrice.Checked == false && dr.Cells["单位"].Value.ToString() == "500g")
                    {
                        // Switching back multiplies by 4 and divides by 2, which doubles the
                        // price, so 6.00 becomes 12.00. The unit is then set to Kg.
                        dr.Cells["零售价"].Value =
                         dr.Cells["零售价"].Value == null ? "" : (decimal.Parse(dr.Cells["零售价"].Value.ToString().Trim()) * 4 / 2).ToString("#0.00");
                        dr.Cells["会员价"].Value =
                            dr.Cells["会员价"].Value == null ? "" : (decimal.Parse(dr.Cells["会员价"].Value.ToString().Trim()) * 4 / 2).ToString("#0.00");
                        dr.Cells["会员价2"].Value =
                           dr.Cells["会员价2"].Value == null ? "" : (decimal.Parse(dr.Cells["会员价2"].Value.ToString().Trim()) * 4 / 2).ToString("#0.00");
                        dr.Cells["会员价3"].Value =
                           dr.Cells["会员价3"].Value == null ? "" : (decimal.Parse(dr.Cells["会员价3"].Value.ToString().Trim()) * 4 / 2).ToString("#0.00");
                        dr.Cells["会员价4"].Value =
                           dr.Cells["会员价4"].Value == null ? "" : (decimal.Parse(dr.Cells["会员价4"].Value.ToString().Trim()) * 4 / 2).ToString("#0.00");
                        dr.Cells["会员价5"].Value =
                           dr.Cells["会员价5"].Value == null ? "" : (decimal.Parse(dr.Cells["会员价5"].Value.ToString().Trim()) * 4 / 2).ToString("#0.00");
                        dr.Cells["特价"].Value =
                           dr.Cells["特价"].Value == null ? "" : (decimal.Parse(dr.Cells["特价"].Value.ToString().Trim()) * 4 / 2).ToString("#0.00");

                        dr.Cells["单位"].Value = "Kg";
                    }
                    else if (chkCZPrice.Checked && dr.Cells["单位"].Value.ToString() == "500g")
                    {
                        // Rows that are already on the basis that matches the checkbox keep their
                        // prices, and only the unit text is set again.
                        dr.Cells["单位"].Value = "500g";
                    }
                    else
                    {
                        dr.Cells["单位"].Value = "Kg";
                    }
                }
            }

            // Saves the checkbox state as ValuationCZPrice in the same way as UseItemSubNo: it is
            // set to "1" only from "0", and "0" is written whenever the box is unchecked.
            if (chkCZPrice.Checked)
            {
                string keyName = "ValuationCZPrice";
                string strValue = Gfunc.GetConfigValue(keyName, "0");
                if (strValue == "0")
                {
                    Gfunc.SaveConfigValue(keyName, "1");
                }
            }
            else
            {
                string keyName = "ValuationCZPrice";
                Gfunc.SaveConfigValue(keyName, "0");
            }
            // Commits any pending cell edit after the rows were rewritten.
            dataGridView1.EndEdit();
        }

        /// <summary>
        /// Reloads prices for the picked date.
        /// </summary>
        private void dtpTime_ValueChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Clears the special price and promotion dates on every row before the lookup.
                // Afterwards, the only promotion values left are the ones setDGVPirceForRow
                // writes.
                dataGridView1.Rows[i].Cells["特价"].Value = 0m;
                dataGridView1.Rows[i].Cells["促销起始日期"].Value = "";
                dataGridView1.Rows[i].Cells["促销结束日期"].Value = "";
            }
            
            // The lookup gets the branch number, with null replaced by "", the sheet numbers
            // gathered from the grid, and the picked date. The result is written back into the
            // same grid.
            setDGVPirceForRow(fendeVel.EPrincPrintBiz.PriceGet.GetItemPriceAndDate(RetailGlobal.BranchNo ?? "",
                getDGVSheetNos(dataGridView1), dtpTime.Value), dataGridView1);
        }
        #endregion

        #region Designer

        /// <summary>
        /// Records which menu opened the shared print-style list. The Tag of the opened menu
        /// ("Design", "PrintView" or "Print") is what toolStripMenuItem1_Click branches on.
        /// </summary>
        private void menuDropDown_Opened(object sender, EventArgs e)
        {
            var menuItem = sender as ToolStripMenuItem;
            // Mono raises this only for the shared printList's last owner (tlsPrint): the item opened is the selected one
            foreach (ToolStripItem item in MainMenu.Items)
                if (item.Selected && item is ToolStripMenuItem opened && opened.DropDown == printList) menuItem = opened;
            // A sender that is not a menu item, or a menu item without a Tag, leaves
            // _sourceControl with its previous value.
            if (menuItem != null)
                if (menuItem.Tag != null)
                    _sourceControl = menuItem.Tag.ToString().Trim();
        }

        /// <summary>
        /// Opens the print designer for the 卡密 type, using the first grid row as sample data. The
        /// caller checks that the grid has at least one row.
        /// </summary>
        private void DesignKM(ToolStripMenuItem currentMenuItem)
        {
            string str_branch_no = dataGridView1.Rows[0].Cells["分店编号"].Value.ToString().Trim();
            string str_card_id = dataGridView1.Rows[0].Cells["卡号"].Value.ToString().Trim();
            string str_km = dataGridView1.Rows[0].Cells["卡密"].Value.ToString().Trim();
            string str_valid_date = dataGridView1.Rows[0].Cells["有效期"].Value.ToString().Trim();
            string str_other1 = dataGridView1.Rows[0].Cells["其他1"].Value.ToString().Trim();
            string str_other2 = dataGridView1.Rows[0].Cells["其他2"].Value.ToString().Trim();
            decimal dec_amb = 0;
            // An amount that does not parse stays at 0 and is shown as "0.00". Otherwise it is
            // formatted with two decimals, so 5 becomes "5.00".
            decimal.TryParse(dataGridView1.Rows[0].Cells["金额"].Value.ToString().Trim(), out dec_amb);
            string str_amb = dec_amb.ToString("#0.00");

            Dictionary<string, string> htCommon = new Dictionary<string, string>();
            htCommon.Add("branch_no", str_branch_no);
            htCommon.Add("card_id", str_card_id);
            htCommon.Add("km", str_km);
            htCommon.Add("amt", str_amb);
            // amt_upper holds the formatted amount converted by CommOper.MoneyToChinese. Both
            // amount fields use the same two-decimal text.
            htCommon.Add("amt_upper", CommOper.MoneyToChinese(str_amb));
            htCommon.Add("valid_date", str_valid_date);
            htCommon.Add("other1", str_other1);
            htCommon.Add("other2", str_other2);

            using (frmPrintDesignV2 framePrint = new frmPrintDesignV2(mPrintType, currentMenuItem.Text, htCommon))
            {
                framePrint.ShowDialog();
                // After the designer closes, the print style list is reloaded, so styles added or
                // changed in the designer reach the menus.
                frmMainPresenter.GetPrintStyleList(mPrintType);
            }
        }


        /// <summary>
        /// Handles a click on a print-style entry. The action depends on _sourceControl, which
        /// menuDropDown_Opened sets: Design opens the designer, PrintView previews, and Print
        /// prints with the style named by the clicked item's text.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
                // If no menu has recorded a source, the click does nothing.
                if (string.IsNullOrEmpty(_sourceControl))
                {
                    return;
                }
                if (_sourceControl == "Design")
                {
                    // With data in the grid, the designer receives the first row as sample values.
                    // With an empty grid, the designer opens without data.
                    if (dataGridView1 != null && dataGridView1.Rows.Count > 0)
                    {
                        // The 卡密 type has its own field set, built in DesignKM, and skips the item
                        // fields below.
                        if (mPrintType == PrintType.卡密)
                        {
                            DesignKM(tsmi);
                            return;
                        }

                        // Each field below is read from row 0 by column name. A missing column or
                        // a null cell throws, and the exception is shown by the catch at the end.
                        string item_no = dataGridView1.Rows[0].Cells["货号"].Value.ToString().Trim();
                        string item_subNo = dataGridView1.Rows[0].Cells["自编码"].Value.ToString().Trim();
                        string item_barCode = dataGridView1.Rows[0].Cells["货号"].Value.ToString().Trim();
                        string item_name = dataGridView1.Rows[0].Cells["商品名称"].Value.ToString().Trim();
                        decimal sale_amt = 0;
                        decimal sale_price = 0;
                        decimal points_qty = 0;
                        decimal.TryParse(dataGridView1.Rows[0].Cells["零售价"].Value.ToString().Trim(), out sale_price);
                        // In simple mode, the amount is the retail price times the picked quantity
                        // or weight, so 12.50 × 2 gives "25.00". Otherwise the amount equals the
                        // price.
                        if (RetailGlobal.SimpleMode)
                        {
                            decimal.TryParse(dataGridView1.Rows[0].Cells["已拣数量/重量"].Value.ToString().Trim(), out points_qty);
                            sale_amt = sale_price * points_qty;
                        }
                        else
                            sale_amt = sale_price;
                        string str_item_amt = sale_amt.ToString("#0.00");
                        string str_item_price = sale_price.ToString("#0.00");
                        string base_price = decimal.Parse(dataGridView1.Rows[0].Cells["批发价"].Value.ToString().Trim()).ToString("#0.00");
                        string spec_price = decimal.Parse(dataGridView1.Rows[0].Cells["特价"].Value.ToString().Trim()).ToString("#0.00");
                        string vip_price = dataGridView1.Rows[0].Cells["会员价"].Value.ToString().Trim();
                        string vip_price2 = dataGridView1.Rows[0].Cells["会员价2"].Value.ToString().Trim();
                        string vip_price3 = dataGridView1.Rows[0].Cells["会员价3"].Value.ToString().Trim();
                        string vip_price4 = dataGridView1.Rows[0].Cells["会员价4"].Value.ToString().Trim();
                        string vip_price5 = dataGridView1.Rows[0].Cells["会员价5"].Value.ToString().Trim();
                        string item_size = dataGridView1.Rows[0].Cells["规格"].Value.ToString().Trim();
                        string product_area = dataGridView1.Rows[0].Cells["原产地"].Value.ToString().Trim();
                        string unit_no = dataGridView1.Rows[0].Cells["单位"].Value.ToString().Trim();
                        string large_qty = decimal.Parse(dataGridView1.Rows[0].Cells["箱数"].Value.ToString().Trim()).ToString("#0.00");
                        string purchase_spec = decimal.Parse(dataGridView1.Rows[0].Cells["进货规格"].Value.ToString().Trim()).ToString("#0.00");
                        string supcust_no = dataGridView1.Rows[0].Cells["供应商编码"].Value.ToString().Trim();
                        string main_supcust = dataGridView1.Rows[0].Cells["供应商"].Value.ToString().Trim();
                        string item_brand = dataGridView1.Rows[0].Cells["品牌编码"].Value.ToString().Trim();
                        string item_brandname = dataGridView1.Rows[0].Cells["品牌"].Value.ToString().Trim();
                        string item_clsno = dataGridView1.Rows[0].Cells["类别编码"].Value.ToString().Trim();
                        string item_clsname = dataGridView1.Rows[0].Cells["类别名称"].Value.ToString().Trim();
                        string sub_no = dataGridView1.Rows[0].Cells["供应商助记码"].Value.ToString().Trim();
                        string build_date = dataGridView1.Rows[0].Cells["创建日期"].Value.ToString().Trim();
                        string print_date = dataGridView1.Rows[0].Cells["打印日期"].Value.ToString().Trim();
                        // The print time comes from the clock when the designer opens, in HH:mm
                        // format, not from the row.
                        string print_time = DateTime.Now.ToString("HH:mm");
                        string memo = dataGridView1.Rows[0].Cells["备注"].Value.ToString().Trim();
                        string vip_acc_flag = dataGridView1.Rows[0].Cells["是否积分"].Value.ToString().Trim();
                        // The nine pro_code values are fixed labels, not row data.
                        string str_pro_code1 = "属性1";
                        string str_pro_code2 = "属性2";
                        string str_pro_code3 = "属性3";
                        string str_pro_code4 = "属性4";
                        string str_pro_code5 = "属性5";
                        string str_pro_code6 = "属性6";
                        string str_pro_code7 = "属性7";
                        string str_pro_code8 = "属性8";
                        string str_pro_code9 = "属性9";
                        string str_min_qty = "";
                        string str_max_qty = "";
                        // The stock limits are read, and later added to the dictionary, only when
                        // _currVersion differs from this version string. For that version, the
                        // dictionary has no min_qty or max_qty keys.
                        if (_currVersion != "思迅eShop服装管理系统5")
                        {
                            str_min_qty = dataGridView1.Rows[0].Cells["库存下限"].Value.ToString().Trim();
                            str_max_qty = dataGridView1.Rows[0].Cells["库存上限"].Value.ToString().Trim();
                        }
                        string plus_price = dataGridView1.Rows[0].Cells["PLUS会员价"].Value.ToString().Trim();
                        string item_supcust = dataGridView1.Rows[0].Cells["第三方编码"].Value.ToString().Trim();

                        string sales_begin_date = dataGridView1.Rows[0].Cells["促销起始日期"].Value.ToString().Trim();
                        string sales_end_date = dataGridView1.Rows[0].Cells["促销结束日期"].Value.ToString().Trim();
                        string valid_days = dataGridView1.Rows[0].Cells["保质期"].Value.ToString().Trim();
                        // Maps 计价方式 to a flag: 普通 gives "0", 计重 gives "1", and any other text
                        // gives "2".
                        string measure_flag = dataGridView1.Rows[0].Cells["计价方式"].Value.ToString().Trim() == "普通" ? "0" : dataGridView1.Rows[0].Cells["计价方式"].Value.ToString().Trim() == "计重" ? "1" : "2";

                        // Dictionary.Add throws on a repeated key, so every key added below has to
                        // be distinct.
                        Dictionary<string, string> htCommon = new Dictionary<string, string>();
                        htCommon.Add("itemNo", item_no);
                        htCommon.Add("item_subno", item_subNo);
                        htCommon.Add("item_barcode", item_barCode);
                        htCommon.Add("itemName", item_name);
                        htCommon.Add("sale_amt", str_item_amt);
                        htCommon.Add("sale_price", str_item_price);
                        htCommon.Add("base_price", base_price);
                        htCommon.Add("spec_price", spec_price);
                        htCommon.Add("vip_price", vip_price);
                        htCommon.Add("vip_price2", vip_price2);
                        htCommon.Add("vip_price3", vip_price3);
                        htCommon.Add("vip_price4", vip_price4);
                        htCommon.Add("vip_price5", vip_price5);
                        htCommon.Add("item_size", item_size);
                        htCommon.Add("product_area", product_area);
                        htCommon.Add("unit_no", unit_no);
                        htCommon.Add("large_qty", large_qty);
                        htCommon.Add("purchase_spec", purchase_spec);
                        htCommon.Add("supcust_no", supcust_no);
                        htCommon.Add("main_supcust", main_supcust);
                        htCommon.Add("item_brand", item_brand);
                        htCommon.Add("item_brandname", item_brandname);
                        htCommon.Add("item_clsno", item_clsno);
                        htCommon.Add("item_clsname", item_clsname);
                        htCommon.Add("sub_no", sub_no);
                        htCommon.Add("build_date", build_date);
                        htCommon.Add("print_date", print_date);
                        htCommon.Add("print_time", print_time);
                        htCommon.Add("memo", memo);
                        htCommon.Add("vip_acc_flag", vip_acc_flag);
                        htCommon.Add("pro_code1", str_pro_code1);
                        htCommon.Add("pro_code2", str_pro_code2);
                        htCommon.Add("pro_code3", str_pro_code3);
                        htCommon.Add("pro_code4", str_pro_code4);
                        htCommon.Add("pro_code5", str_pro_code5);
                        htCommon.Add("pro_code6", str_pro_code6);
                        htCommon.Add("pro_code7", str_pro_code7);
                        htCommon.Add("pro_code8", str_pro_code8);
                        htCommon.Add("pro_code9", str_pro_code9);
                        if (_currVersion != "思迅eShop服装管理系统5")
                        {
                            htCommon.Add("min_qty", str_min_qty);
                            htCommon.Add("max_qty", str_max_qty);
                        }
                        htCommon.Add("plus_price", plus_price);
                        htCommon.Add("item_supcust", item_supcust);
                        htCommon.Add("sales_begin_date", sales_begin_date);
                        htCommon.Add("sales_end_date", sales_end_date);
                        htCommon.Add("valid_days", valid_days);
                        htCommon.Add("measure_flag", measure_flag);

                        // The designer opens modally with the clicked style name. The style list
                        // is reloaded after it closes, as in DesignKM.
                        using (frmPrintDesignV2 framePrint = new frmPrintDesignV2(mPrintType, tsmi.Text, htCommon))
                        {
                            framePrint.ShowDialog();
                            frmMainPresenter.GetPrintStyleList(mPrintType);
                        }
                    }
                    else
                    {
                        // Without sample data, the designer still opens for the clicked style, and
                        // the style list is reloaded afterwards.
                        using (frmPrintDesignV2 framePrint = new frmPrintDesignV2(mPrintType, tsmi.Text))
                        {
                            framePrint.ShowDialog();
                            frmMainPresenter.GetPrintStyleList(mPrintType);
                        }
                    }

                }
                // A preview needs at least one row. The message tells the user whether card labels
                // or items are missing.
                if (_sourceControl == "PrintView")
                {

                    if (dataGridView1.Rows.Count == 0)
                    {
                        if (mPrintType == PrintType.卡密)
                        {
                            MessageBox.Show("所选择的卡密标签为空!", RetailGlobal.AppName);
                        }
                        else
                        {
                            MessageBox.Show("所选择的商品为空!", RetailGlobal.AppName);
                        }
                        return;
                    }

                    string filePath = "";
                    // The menu text 默认 is looked up under the key "default", and any other text is
                    // looked up as it is. An unknown style name ends the click silently.
                    if (!printNameDic.TryGetValue(tsmi.Text == "默认" ? "default" : tsmi.Text, out filePath))
                    {
                        return;
                    }
                    // The template is loaded by file path. A null mprintRepeater after loading
                    // stops the preview without a message.
                    frmMainPresenter.GetRepaterByFileName(filePath);

                    if (mprintRepeater == null)
                    {
                        return;
                    }
                    printer = null;
                    printView();
                }
                else if (_sourceControl == "Print")
                {
                    // An empty grid always stops printing, but the message is shown only outside
                    // simple mode.
                    if (dataGridView1.Rows.Count == 0)
                    {
                        if (!RetailGlobal.SimpleMode)
                        {
                            if (mPrintType == PrintType.卡密)
                            {
                                MessageBox.Show("所选择的卡密标签为空!", RetailGlobal.AppName);
                            }
                            else
                            {
                                MessageBox.Show("所选择的商品为空!", RetailGlobal.AppName);
                            }
                        }
                        return;
                    }

                    // When the warning is enabled, the print is cancelled at the first row whose
                    // 打印份数 is above the limit. With a limit of 50, a row with 60 copies cancels
                    // the print and a row with 50 passes. Card-key printing skips this check.
                    if (cbWarnPage.Checked && mPrintType != PrintType.卡密)
                    {
                        int warnNum = Convert.ToInt32(numWarn.Value);
                        foreach (DataGridViewRow dr in dataGridView1.Rows)
                        {
                            string itemNo = dr.Cells["货号"].Value.ToString().Trim();
                            string printNum = dr.Cells["打印份数"].Value.ToString().Trim();
                            // A 打印份数 value that is not an integer makes Convert.ToInt32 throw, and
                            // the outer catch shows the exception.
                            if (Convert.ToInt32(printNum) > warnNum)
                            {
                                MessageBox.Show("所选择的商品["+itemNo+"]的打印份数超过预警份数，请检查!", RetailGlobal.AppName);
                                return;
                            }
                        }
                    }
                    string filePath = "";
                    // The style lookup is the same as for preview. Unlike preview, the print path
                    // does not check mprintRepeater after loading.
                    if (!printNameDic.TryGetValue(tsmi.Text == "默认" ? "default" : tsmi.Text, out filePath))
                    {
                        return;
                    }
                    frmMainPresenter.GetRepaterByFileName(filePath);
                    printer = null;
                    PrintBySet();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }

        #endregion

        #region 工具区
        /// <summary>
        /// Reloads item details for each grid row from the data layer, for the date in dtpTime and
        /// the current branch.
        /// </summary>
        private void tlsRefresh_Clicked(object sender, EventArgs e)
        {
            try
            {
                GetItemInfoBll bll = new GetItemInfoBll();
                DateTime datetime = dtpTime.Value;
                if (dataGridView1.Rows == null && dataGridView1.Rows.Count == 0)
                {
                    return;
                }

                // The wait cursor is reset to the arrow both after the loop and in the catch, so a
                // failure does not leave it showing.
                Cursor = Cursors.WaitCursor;
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    var sheetNo = dr.Cells["货号"].Value.ToString();

                    // Rows with an empty 货号 are skipped without a query.
                    if (string.IsNullOrEmpty(sheetNo))
                        continue;

                    // The barcode is passed only when IsShowColor is set; otherwise an empty
                    // string is passed. chkEliminate's state goes along as a flag.
                    var dt = bll.GetItemInfo(sheetNo.Trim(), RetailGlobal.BranchNo, datetime, chkEliminate.Checked, IsShowColor ? dr.Cells["条码"].Value.ToString() : "");
                    // A query with no result leaves that row as it was. Otherwise the first
                    // returned row is copied into the grid row by setItemInfo.
                    if (dt == null || dt.Rows.Count <= 0)
                        continue;
                    setItemInfo(dr, dt.Rows[0]);
                }
                Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                // Only the exception message is shown here, unlike the other handlers, which show
                // the full exception text.
                MessageBox.Show("刷新数据失败：" + ex.Message, RetailGlobal.AppName);
            }
        }

        /// <summary>
        /// Checks for a newer tool version at the ToolUpdateUri app setting and offers to start the
        /// update.
        /// </summary>
        private void tlsUpdate_Click(object sender, EventArgs e)
        {
            var updateUri = string.Empty;
            // A missing or empty ToolUpdateUri leaves the base address empty, so the request goes
            // to version.txt alone.
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["ToolUpdateUri"]))
            {
                updateUri = ConfigurationManager.AppSettings["ToolUpdateUri"].ToString();
            }
            var setUpDll = @"SetUpDll.zip";
            var isEable = false;
            var ver = string.Empty;
            var currentVersion = string.Empty;
            try
            {
                var localPath = Application.StartupPath + "\\";
                var localFileName = "version.txt";
                WebClient client = new WebClient();
                // version.txt is downloaded and written into the application folder, replacing any
                // existing copy. The first line of that copy is then read as the latest version.
                string remoteUri = updateUri + localFileName;
                Byte[] buffer = client.DownloadData(remoteUri);
                FileStream fs = new FileStream(Application.StartupPath + "\\" + localFileName, FileMode.Create);
                fs.Write(buffer, 0, buffer.Length);
                fs.Close();

                if (File.Exists(localPath + localFileName))
                {
                    string[] linesT = File.ReadAllLines(Application.StartupPath + "\\" + localFileName, Encoding.UTF8);
                    if (linesT.Length > 0)
                    {
                        ver = linesT[0].Trim();
                        currentVersion = GetProductVersion();
                        // The local version is compared only when GetProductVersion returns four
                        // dot-separated parts. In any other case, isEable stays false and the user
                        // is told the tool is current.
                        var cvs = currentVersion.Split('.');
                        if (cvs.Length == 4)//2016100
                        {
                            // The comparable number is the current four-digit year followed by the
                            // fourth version part. For example, a fourth part of 100 gives the
                            // year's digits then 100, which is compared as a 64-bit integer with
                            // the remote value.
                            currentVersion = DateTime.Now.ToString("yyyy") + cvs[3];
                            if (Convert.ToInt64(currentVersion) < Convert.ToInt64(ver))
                            {
                                isEable = true;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // A failed download, an unreadable file or a non-numeric version ends the check
                // with the error message, and no update is offered.
                MessageBox.Show(ex.Message, RetailGlobal.AppName);
                return;
            } 
            if (isEable)
            {
               if( MessageBox.Show(string.Format("当前版本{0}，最新版本{1}，是否启动在线升级?", currentVersion, ver),
                    RetailGlobal.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
               {
                   // The update starts only after the user confirms. It receives the same base
                   // address and the SetUpDll.zip package name.
                   StartUpdate(updateUri, setUpDll);
               }
            }
            else
                MessageBox.Show("恭喜,您的工具已是最新版本了!", RetailGlobal.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows the About dialog modally and disposes it when it closes.
        /// </summary>
        private void tlsAbout_Click(object sender, EventArgs e)
        {
            using (FrmAbout fa = new FrmAbout())
            {
                fa.ShowDialog();
            }
        }

        /// <summary>
        /// Clears the saved operator id and password config values. The current session keeps
        /// running, and the user is told to exit and log in again.
        /// </summary>
        private void tlsReturnLogin_Click(object sender, EventArgs e)
        {
            Gfunc.SaveConfigValue("operId", string.Empty);
            Gfunc.SaveConfigValue("operPwd", string.Empty);
            MessageBox.Show("已清除登录信息，请退出后重新登录。", RetailGlobal.AppName);
        }

        /// <summary>
        /// Shows the help dialog modally and disposes it when it closes.
        /// </summary>
        private void tlsViewHelp_Click(object sender, EventArgs e)
        {
            using (FrmHelp fh = new FrmHelp())
            {
                fh.ShowDialog();
            }
        }

        /// <summary>
        /// Exits the tool in one of two ways, depending on whether an endpoint config value is
        /// stored.
        /// </summary>
        private void tlsExit_Clicked(object sender, EventArgs e)
        {
            string endpoint = Gfunc.GetConfigValue("endpoint", string.Empty);
            if (string.IsNullOrEmpty(endpoint))
            {
                // With no endpoint, IsStop is set before Close, and the form closes without asking
                // about unsaved grid rows.
                IsStop = true;
                Close();
            }
            else
            {
                // With an endpoint, a grid that still has rows asks for confirmation first, and
                // any answer other than Yes cancels the exit.
                if ((dataGridView1 != null) && (dataGridView1.Rows.Count > 0) &&
                    (MessageBox.Show("工作区域还有数据，是否继续退出程序？", RetailGlobal.AppName, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) != DialogResult.Yes))
                    return;
                // Environment.Exit ends the process directly, instead of closing the form through
                // Close.
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Adds new rows to the grid through AddNewDataRows.
        /// </summary>
        private void tlsItemAdd_Clicked(object sender, EventArgs e)
        {
            AddNewDataRows();
        }
        #endregion
    }
}
