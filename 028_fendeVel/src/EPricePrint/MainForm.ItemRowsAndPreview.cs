/*
 * Fills the item grid rows used for label printing and shows a print preview from the label
 * layout. setItemInfo copies one item's DataRow into the grid cells of one row. It applies the
 * sub-number, short-name and per-500g options as it goes. selItemInfo_SelectItemBackEvent fills in
 * special prices for picked items and appends those not yet in the shared PrintItems list. It then
 * rebinds the grid to that list and applies the same options to every row. The batch copies
 * callback rewrites the 打印份数 column, GetPointDigit reads decimal places from the layout, and
 * printView sizes a custom page and opens a preview, building sample rows when no print source is
 * set.
 */
using fendeVel.Infrastructure;
using fendeVel.Infrastructure.Command;
using fendeVel.Infrastructure.UI;
using fendeVel.Printe;
using fendeVel.PrintDesign;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using fendeVel.EPrincPrintBiz;
using fendeVel.Window.Forms;

namespace fendeVel.EPricePrint
{
    public partial class MainForm : Form, IMainForm
    {
        /// <summary>
        /// Writes one DataRow into the cells of one grid row by column name. Every column named
        /// here must exist in the grid, and every field read must exist in the row's table, or the
        /// indexer throws. The one exception is valid_days, which is checked first. Prices are
        /// shown with two decimals.
        /// </summary>
        private void setItemInfo(DataGridViewRow dgr, DataRow dr)
        {
            // _bManualChanged stays false while the cells below are written and is set back to
            // true at the end. An exception partway through, for example from decimal.Parse,
            // leaves it false.
            _bManualChanged = false;
            // With chkSubNo checked, the 货号 cell shows item_subno instead of item_no.
            if (chkSubNo.Checked)
                dgr.Cells["货号"].Value = dr["item_no"] == null ? "" : dr["item_subno"].ToString().Trim();
            else
                dgr.Cells["货号"].Value = dr["item_no"] == null ? "" : dr["item_no"].ToString().Trim();
            // With cbxUseSubName checked, the product name cell shows item_subname instead of
            // item_name.
            if (cbxUseSubName.Checked)
                dgr.Cells["商品名称"].Value = dr["item_name"] == null ? "" : dr["item_subname"].ToString().Trim();
            else
                dgr.Cells["商品名称"].Value = dr["item_name"] == null ? "" : dr["item_name"].ToString().Trim();
            dgr.Cells["商品简称"].Value = dr["item_subname"] == null ? "" : dr["item_subname"].ToString().Trim();
            dgr.Cells["自编码"].Value = dr["item_subno"] == null ? "" : dr["item_subno"].ToString().Trim();
            dgr.Cells["原产地"].Value = dr["product_area"] == null ? "" : dr["product_area"].ToString().Trim();
            // The per-500g branch runs only for rows whose measure_flag is 计重 while chkCZPrice is
            // checked. Every other row takes the plain branch, which copies the unit and the
            // prices as stored.
            if (chkCZPrice.Checked && dr["measure_flag"].ToString().Trim() == "计重")
            {
                // When the stored unit is anything other than 500g, each price is halved and the
                // unit becomes 500g, so a sale_price of 20.00 shows as 10.00. Rows already in 500g
                // only get the unit written, and their price cells are not touched here.
                if (chkCZPrice.Checked && dr["unit_no"].ToString().Trim() != "500g")
                {
                    // A null or DBNull price is shown empty. A non-numeric price makes decimal.Parse
                    // throw.
                    dgr.Cells["零售价"].Value = dr["sale_price"] == null || Convert.IsDBNull(dr["sale_price"]) ? "" : (decimal.Parse(dr["sale_price"].ToString().Trim()) / 2).ToString("#0.00");
                    dgr.Cells["批发价"].Value = dr["base_price"] == null || Convert.IsDBNull(dr["base_price"]) ? "" : (decimal.Parse(dr["base_price"].ToString().Trim()) / 2).ToString("#0.00");
                    dgr.Cells["会员价"].Value = dr["vip_price"] == null || Convert.IsDBNull(dr["vip_price"]) ? "" : (decimal.Parse(dr["vip_price"].ToString().Trim()) / 2).ToString("#0.00");
                    dgr.Cells["会员价2"].Value = dr["vip_price2"] == null || Convert.IsDBNull(dr["vip_price2"]) ? "" : (decimal.Parse(dr["vip_price2"].ToString().Trim()) / 2).ToString("#0.00");
                    dgr.Cells["会员价3"].Value = dr["vip_price3"] == null || Convert.IsDBNull(dr["vip_price3"]) ? "" : (decimal.Parse(dr["vip_price3"].ToString().Trim()) / 2).ToString("#0.00");
                    dgr.Cells["会员价4"].Value = dr["vip_price4"] == null || Convert.IsDBNull(dr["vip_price4"]) ? "" : (decimal.Parse(dr["vip_price4"].ToString().Trim()) / 2).ToString("#0.00");
                    dgr.Cells["会员价5"].Value = dr["vip_price5"] == null || Convert.IsDBNull(dr["vip_price5"]) ? "" : (decimal.Parse(dr["vip_price5"].ToString().Trim()) / 2).ToString("#0.00");
                    dgr.Cells["特价"].Value = dr["spec_price"] == null || Convert.IsDBNull(dr["spec_price"]) ? "" : (decimal.Parse(dr["spec_price"].ToString().Trim()) / 2).ToString("#0.00");
                    dgr.Cells["单位"].Value = "500g";
                }
                else if (chkCZPrice.Checked && dr["unit_no"].ToString().Trim() == "500g")
                    dgr.Cells["单位"].Value = "500g";
                else
                    dgr.Cells["单位"].Value = "Kg";
            }
            else
            {
                // For each price, null or DBNull gives an empty cell. Any other value is parsed
                // and formatted with "#0.00", so 12.5 shows as 12.50 and 0.456 as 0.46.
                dgr.Cells["单位"].Value = dr["unit_no"]==null ? "" : dr["unit_no"].ToString().Trim();
                dgr.Cells["零售价"].Value = dr["sale_price"] == null || Convert.IsDBNull(dr["sale_price"]) ? "" : decimal.Parse(dr["sale_price"].ToString().Trim()).ToString("#0.00");
                dgr.Cells["批发价"].Value = dr["base_price"] == null || Convert.IsDBNull(dr["base_price"]) ? "" : decimal.Parse(dr["base_price"].ToString().Trim()).ToString("#0.00");
                dgr.Cells["会员价"].Value = dr["vip_price"] == null || Convert.IsDBNull(dr["vip_price"]) ? "" : decimal.Parse(dr["vip_price"].ToString().Trim()).ToString("#0.00");
                dgr.Cells["会员价2"].Value = dr["vip_price2"] == null || Convert.IsDBNull(dr["vip_price2"]) ? "" : decimal.Parse(dr["vip_price2"].ToString().Trim()).ToString("#0.00");
                dgr.Cells["会员价3"].Value = dr["vip_price3"] == null || Convert.IsDBNull(dr["vip_price3"]) ? "" : decimal.Parse(dr["vip_price3"].ToString().Trim()).ToString("#0.00");
                dgr.Cells["会员价4"].Value = dr["vip_price4"] == null || Convert.IsDBNull(dr["vip_price4"]) ? "" : decimal.Parse(dr["vip_price4"].ToString().Trim()).ToString("#0.00");
                dgr.Cells["会员价5"].Value = dr["vip_price5"] == null || Convert.IsDBNull(dr["vip_price5"]) ? "" : decimal.Parse(dr["vip_price5"].ToString().Trim()).ToString("#0.00");
                dgr.Cells["特价"].Value = dr["spec_price"] == null || Convert.IsDBNull(dr["spec_price"]) ? "" : decimal.Parse(dr["spec_price"].ToString().Trim()).ToString("#0.00");
            }
            dgr.Cells["规格"].Value = dr["item_size"]==null ? "" : dr["item_size"].ToString().Trim();
            dgr.Cells["品牌编码"].Value = dr["item_brand"]==null ? "" : dr["item_brand"].ToString().Trim();
            dgr.Cells["品牌"].Value = dr["item_brandname"] == null ? "" : dr["item_brandname"].ToString().Trim();


            // Supplier code, supplier name and sub_no are filled only when GetIsSupVisible returns
            // "1" for the branch. Otherwise those cells keep whatever they already held.
            if (itemInfoBll.GetIsSupVisible(RetailGlobal.BranchNo) == "1")
            {
                dgr.Cells["供应商编码"].Value = dr["supcust_no"] == null ? "" : dr["supcust_no"].ToString().Trim();
                dgr.Cells["供应商"].Value = dr["main_supcust"] == null ? "" : dr["main_supcust"].ToString().Trim();
                dgr.Cells["供应商助记码"].Value = dr["sub_no"] == null ? "" : dr["sub_no"].ToString().Trim();
            }

            dgr.Cells["计价方式"].Value = dr["measure_flag"]==null ? "" : dr["measure_flag"].ToString().Trim();
            dgr.Cells["创建日期"].Value = dr["build_date"] == null ? "" : dr["build_date"].ToString().Trim();
            dgr.Cells["打印日期"].Value = dr["print_date"] == null ? "" : dr["print_date"].ToString().Trim();
            // valid_days is read only if the source table has that column. Without it, the cell is
            // set to the decimal zero.
            if (dr.Table.Columns.Contains("valid_days"))
            {
                dgr.Cells["保质期"].Value = dr["valid_days"] == null ? 0 : Infrastructure.SIString.TryDec(dr["valid_days"].ToString().Trim());
            }
            else
            {
                dgr.Cells["保质期"].Value = 0m;
            }
            dgr.Cells["备注"].Value = dr["memo"] == null ? "" : dr["memo"].ToString().Trim();
            dgr.Cells["属性1"].Value = dr["pro_code1"] == null ? "" : dr["pro_code1"].ToString().Trim();
            dgr.Cells["属性2"].Value = dr["pro_code2"] == null ? "" : dr["pro_code2"].ToString().Trim();
            dgr.Cells["属性3"].Value = dr["pro_code3"] == null ? "" : dr["pro_code3"].ToString().Trim();
            dgr.Cells["属性4"].Value = dr["pro_code4"] == null ? "" : dr["pro_code4"].ToString().Trim();
            dgr.Cells["属性5"].Value = dr["pro_code5"] == null ? "" : dr["pro_code5"].ToString().Trim();
            dgr.Cells["属性6"].Value = dr["pro_code6"] == null ? "" : dr["pro_code6"].ToString().Trim();
            dgr.Cells["属性7"].Value = dr["pro_code7"] == null ? "" : dr["pro_code7"].ToString().Trim();
            dgr.Cells["属性8"].Value = dr["pro_code8"] == null ? "" : dr["pro_code8"].ToString().Trim();
            dgr.Cells["属性9"].Value = dr["pro_code9"] == null ? "" : dr["pro_code9"].ToString().Trim();

            // The stock limit columns are filled for every version except the one compared here.
            // Barcode, colour and size codes are filled only for that version. A grid lacking any
            // of the columns written for the current version throws on the write.
            if (_currVersion != "思迅eShop服装管理系统5")
            {
                dgr.Cells["库存下限"].Value = dr["min_qty"] == null ? "" : dr["min_qty"].ToString().Trim();
                dgr.Cells["库存上限"].Value = dr["max_qty"] == null ? "" : dr["max_qty"].ToString().Trim();
            }
            if (_currVersion == "思迅eShop服装管理系统5")
            {
                dgr.Cells["条码"].Value = dr["item_barcode"] == null ? "" : dr["item_barcode"].ToString().Trim();
                dgr.Cells["花色"].Value = dr["color_code"] == null ? "" : dr["color_code"].ToString().Trim();
                dgr.Cells["尺码"].Value = dr["size_code"] == null ? "" : dr["size_code"].ToString().Trim();
            }
            dgr.Cells["类别编码"].Value = dr["item_clsno"] == null ? "" : dr["item_clsno"].ToString().Trim();
            dgr.Cells["类别名称"].Value = dr["item_clsname"] == null ? "" : dr["item_clsname"].ToString().Trim();
            dgr.Cells["促销起始日期"].Value = dr["sales_begin_date"] == null ? "" : dr["sales_begin_date"].ToString().Trim();
            dgr.Cells["促销结束日期"].Value = dr["sales_end_date"] == null ? "" : dr["sales_end_date"].ToString().Trim();
            if (_currVersion != "思迅eShop服装管理系统5")
            {
                dgr.Cells["第三方编码"].Value = dr["item_supcust"] == null ? "" : dr["item_supcust"].ToString().Trim();
                // A vip_acc_flag of "1" shows as 是, and any other value as 否.
                dgr.Cells["是否积分"].Value = dr["vip_acc_flag"] == null ? "" : (dr["vip_acc_flag"].ToString().Trim() == "1" ? "是" : "否");
            }
            dgr.Cells["PLUS会员价"].Value = dr["plus_price"] == null ? "" : decimal.Parse(dr["plus_price"].ToString().Trim()).ToString("#0.00");
            // Purchase spec falls back to "1" only when the value is null. Otherwise it is parsed
            // and shown with two decimals, so 12 becomes 12.00.
            dgr.Cells["进货规格"].Value = dr["purchase_spec"] == null ? "1" : decimal.Parse(dr["purchase_spec"].ToString().Trim()).ToString("#0.00");

            _bManualChanged = true;
            // _isExiststBarcode is cleared after every fill.
            _isExiststBarcode = false;
        }

        /// <summary>
        /// Walks the label layout looking for a print item whose title contains priceType and
        /// returns its decimal places. Grouped rows are searched recursively, starting from the
        /// value found so far, so a later match overwrites an earlier one and a group without a
        /// match keeps it. The default is "2", and any exception also returns the value found so far.
        /// </summary>
        private string GetPointDigit(string priceType, List<RepeatItem> listRepeatItem, string pointDigit = "2")
        {
            try
            {
                for (int s = 0; s < listRepeatItem.Count; s++)
                {
                    if (listRepeatItem[s].repeatItemType == RepeatItemType.groupByRow)
                    {
                        pointDigit = GetPointDigit(priceType, listRepeatItem[s].ReaptePrintItems, pointDigit);
                    }
                    else if (listRepeatItem[s].repeatItemType == RepeatItemType.print)
                    {
                        if (listRepeatItem[s].ShowTitle != null)
                        {
                            // Contains is a substring test, so a priceType of 会员价 also matches a
                            // title such as 会员价2. Whichever matching item comes last in the walk
                            // decides the result.
                            if (listRepeatItem[s].ShowTitle.Contains(priceType))
                            {
                                // A matching item with no PointDigit leaves the current value in
                                // place.
                                if (listRepeatItem[s].PointDigit != null)
                                {
                                    pointDigit = listRepeatItem[s].PointDigit;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return pointDigit;
        }
        /// <summary>
        /// 批量修改打印份数功能
        /// </summary>
        /// <param name="printNum"></param>
        /// <param name="isAll"></param>
        /// <param name="addMode"></param>
        private void on批量修改打印份数ToolStripMenuItemCallback(int printNum, bool isAll, bool addMode,bool numEqLarge)
        {
            // Nothing changes when printNum is zero or negative, unless numEqLarge is set.
            // numEqLarge ignores printNum and copies each row's 箱数 into 打印份数 instead.
            if (printNum > 0 || numEqLarge)
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    decimal printNum1 = Convert.ToDecimal(printNum);
                    int rowCount = dataGridView1.Rows.Count;
                    // The 打印份数 column must exist. Without it a message is shown and no row is
                    // touched.
                    if (!dataGridView1.Columns.Contains("打印份数"))
                    {
                        MessageBox.Show("没有打印份数列", RetailGlobal.AppName);
                        return;
                    }
                    else
                    {
                        // isAll applies the change to every row and returns. Otherwise only the
                        // current row changes, and nothing happens when there is no current row.
                        if (isAll)
                        {
                            if (numEqLarge)
                            {
                                // Convert.ToInt32 turns the 箱数 cell into a whole number, which is
                                // stored back as a decimal. A null cell gives 0.
                                for (int i = 0; i < rowCount; i++)
                                {
                                    (dataGridView1.Rows[i].Cells["打印份数"].Value) = (decimal)Convert.ToInt32(dataGridView1.Rows[i].Cells["箱数"].Value);
                                }
                                return;
                            }
                            else
                            {
                                for (int i = 0; i < rowCount; i++)
                                {
                                    // In add mode the existing count grows by printNum, so 3
                                    // copies plus 2 gives 5. Otherwise every row is set to
                                    // printNum.
                                    if (addMode)
                                    {
                                        (dataGridView1.Rows[i].Cells["打印份数"].Value) = (decimal)Convert.ToInt32(dataGridView1.Rows[i].Cells["打印份数"].Value) + printNum1;
                                    }
                                    else
                                    {
                                        (dataGridView1.Rows[i].Cells["打印份数"].Value) = printNum1;
                                    }
                                }
                                return;
                            }

                        }
                        if (dataGridView1.CurrentRow != null)
                        {
                            if (numEqLarge)
                            {
                                dataGridView1.CurrentRow.Cells["打印份数"].Value = (decimal)Convert.ToInt32(dataGridView1.CurrentRow.Cells["箱数"].Value);
                                return;
                            }
                            else
                            {
                                // Same add-or-replace rule as the all-rows loop, applied to the
                                // current row alone.
                                if (addMode)
                                {
                                    dataGridView1.CurrentRow.Cells["打印份数"].Value = (decimal)Convert.ToInt32(dataGridView1.CurrentRow.Cells["打印份数"].Value) + printNum1;
                                }
                                else
                                {
                                    dataGridView1.CurrentRow.Cells["打印份数"].Value = printNum1;
                                }
                            }
                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 选取商品返回处理
        /// </summary>
        /// <param name="datarows"></param>
        /// <param name="showTip"></param>
        private void selItemInfo_SelectItemBackEvent(DataRow[] datarows, bool showTip)
        {
            // A null or empty selection returns before anything is changed.
            if (datarows == null || datarows.Length == 0)
            {
                return;
            }

            //去掉没有数据的空白行
            int rowCount = dataGridView1.Rows.Count;

            // Only the first grid row whose first or second cell is null, DBNull or empty is
            // removed. The loop breaks right after RemoveAt, because the rows after it shift down
            // and rowCount no longer matches.
            for (int i = 0; i < rowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[0].Value == null || dataGridView1.Rows[i].Cells[0].Value == System.DBNull.Value || dataGridView1.Rows[i].Cells[0].Value.ToString() == ""
                    || dataGridView1.Rows[i].Cells[1].Value == null || dataGridView1.Rows[i].Cells[1].Value == System.DBNull.Value || dataGridView1.Rows[i].Cells[1].Value.ToString() == "")
                {
                    dataGridView1.Rows.RemoveAt(i);
                    break;
                }
            }

            //获取特价信息
            GetItemInfoBll selitemBill = new GetItemInfoBll();
            List<string> itemNoList = new List<string>();

            int datarowsLendth = datarows.Length;
            for (int i = 0; i < datarowsLendth; i++)
            {
                // Only picked rows whose table has a spec_price column are looked up. All of them
                // are fetched in one call, for the branch and the date chosen in dtpTime.
                if (datarows[i].Table.Columns.Contains("spec_price"))
                {
                    itemNoList.Add(datarows[i]["item_no"].ToString());
                }

            }
            if (itemNoList.Count > 0)
            {
                DataTable dt = selitemBill.GetItemSpecPrice(itemNoList, RetailGlobal.BranchNo, this.dtpTime.Value);
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < datarowsLendth; i++)
                    {
                        string itemNo = datarows[i]["item_no"].ToString().Trim();
                        // Single quotes in the item number are doubled so the DataTable.Select
                        // filter stays a valid string literal.
                        DataRow[] currRow = dt.Select("item_no='" + itemNo.Replace("'", "''") + "'");
                        if (currRow != null && currRow.Length > 0)
                        {
                            // A missing or unparsable price gives 0, and missing dates stay null.
                            decimal price = 0;
                            DateTime? beginDate = null;
                            DateTime? endDate = null;
                            if (!DBNull.Value.Equals(currRow[0]["price"]))
                            {
                                decimal.TryParse(currRow[0]["price"].ToString(), out price);
                            }
                            if (!DBNull.Value.Equals(currRow[0]["begin_date"]))
                            {
                                beginDate = Convert.ToDateTime(currRow[0]["begin_date"].ToString());
                            }
                            if (!DBNull.Value.Equals(currRow[0]["end_date"]))
                            {
                                endDate = Convert.ToDateTime(currRow[0]["end_date"].ToString());
                            }

                            // The looked-up price replaces the row's own only when spec_price is
                            // DBNull or its text is exactly "0.00". A non-zero special price
                            // already on the row is kept.
                            if (DBNull.Value.Equals(datarows[i]["spec_price"]) || datarows[i]["spec_price"].ToString() == "0.00")
                            {
                                datarows[i]["spec_price"] = price;
                                // Dates are written only when the lookup returned them, so a row
                                // can take the new price while keeping its own promotion dates.
                                if (beginDate != null)
                                {
                                    datarows[i]["sales_begin_date"] = beginDate;
                                }
                                if (endDate != null)
                                {
                                    datarows[i]["sales_end_date"] = endDate;
                                }
                            }
                        }
                    }
                }
            }
            string repeatItems = ""; //重复货号
            // With showTip off, the print_num carried by each picked row is used. With it on, the
            // user chooses, and answering No sets every new item to 1 copy.
            bool isProcByDefault = showTip ? false : true;

            if (showTip && MessageBox.Show("是否引入打印份数？选“否”则打印份数默认为1", RetailGlobal.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                isProcByDefault = true;
            }
            // The count is read before any row is added, so only items already in the list when
            // the call began are compared with the picked rows.
            int count = PrintItems.Instance.CurrentPrintItemInfoList.Count;
            string strShowInfo = IsShowColor?"条码：": "货号：";
            for (int j = 0; j < datarowsLendth; j++)
            {
                bool b = false; //标记是否重复
                for (int i = 0; i < count; i++)
                {
                    PrintItemInfo item = PrintItems.Instance.CurrentPrintItemInfoList[i];
                    string value = string.Empty;
                    // With IsShowColor set, rows are compared by item_barcode. Otherwise the value
                    // at column index 1 of the picked row is compared with item_no. The first
                    // match marks the row as a duplicate and adds it to the message text.
                    if (IsShowColor)
                    {
                        value = datarows[j]["item_barcode"] == null ? "" : datarows[j]["item_barcode"].ToString();                      

                        if (item.item_barcode.ToString() == value)
                        {
                            b = true;
                            repeatItems += "[" + item.item_barcode.ToString().Trim() + "],";
                            break;
                        }
                    }
                    else
                    {
                        value = datarows[j][1].ToString();
                        if (item.item_no.ToString() == value)
                        {
                            b = true;
                            repeatItems += "[" + item.item_no.ToString().Trim() + "],";
                            break;
                        }
                    }
                   
                    
                }

                if (!b)
                {
                    //默认打印份数为1份
                    if (!isProcByDefault)
                    {
                        datarows[j]["print_num"] = 1;
                    }
                    else
                    {

                        // A print_num that cannot be converted, such as DBNull, falls back to 1,
                        // and 0 is also raised to 1. So "3" stays 3 while an empty value prints
                        // once.
                        int inum = 1;
                        try
                        {
                            inum = Convert.ToInt32(datarows[j]["print_num"]);
                        }
                        catch
                        {

                            inum = 1;
                        }
                        datarows[j]["print_num"] = inum == 0 ? 1 : inum;
                    }

                    // Only rows not already in the list are appended, one at a time, to the shared
                    // PrintItems list that the grid is bound to.
                    PrintItems.Instance.CurrentPrintItemInfoList.AddDataRowsToValue(new[] { datarows[j] });
                }
            }

            if (!repeatItems.Equals(""))
            {
                // Duplicates build text like [A],[B], and the trailing comma is cut off before the
                // message is shown.
                MessageBox.Show(strShowInfo + repeatItems.Substring(0, repeatItems.Length - 1) + "已经存在列表中，请重新选择！", RetailGlobal.AppName);
            }

            // The grid is rebound to the shared list, and the display options below are then
            // applied again to every row, old and new.
            dataGridView1.DataSource = PrintItems.Instance.CurrentPrintItemInfoList;
            

            if (chkSubNo.Checked || chkCZPrice.Checked || cbxUseSubName.Checked)
            {
                foreach (DataGridViewRow dgr in dataGridView1.Rows)
                {
                    if (chkSubNo.Checked)
                        dgr.Cells["货号"].Value = dgr.Cells["自编码"].Value.ToString().Trim();
                    if (cbxUseSubName.Checked)
                        dgr.Cells["商品名称"].Value = dgr.Cells["商品简称"].Value.ToString().Trim();
                    // Weighed rows not yet in 500g have their prices halved and their unit set to
                    // 500g, so a later pass over the same row does not halve them again. For
                    // example, a 会员价 of 18.00 becomes 9.00.
                    if (dgr.Cells["计价方式"].Value.ToString().Trim() == "计重")
                    {
                        if (chkCZPrice.Checked && dgr.Cells["单位"].Value.ToString() != "500g")
                        {
                            dgr.Cells["零售价"].Value = dgr.Cells["零售价"].Value == null ? "" : (decimal.Parse(dgr.Cells["零售价"].Value.ToString().Trim()) / 2).ToString("#0.00");
                            dgr.Cells["会员价"].Value = dgr.Cells["会员价"].Value == null ? "" : (decimal.Parse(dgr.Cells["会员价"].Value.ToString().Trim()) / 2).ToString("#0.00");
                            dgr.Cells["会员价2"].Value = dgr.Cells["会员价2"].Value == null ? "" : (decimal.Parse(dgr.Cells["会员价2"].Value.ToString().Trim()) / 2).ToString("#0.00");
                            dgr.Cells["会员价3"].Value = dgr.Cells["会员价3"].Value == null ? "" : (decimal.Parse(dgr.Cells["会员价3"].Value.ToString().Trim()) / 2).ToString("#0.00");
                            dgr.Cells["会员价4"].Value = dgr.Cells["会员价4"].Value == null ? "" : (decimal.Parse(dgr.Cells["会员价4"].Value.ToString().Trim()) / 2).ToString("#0.00");
                            dgr.Cells["会员价5"].Value = dgr.Cells["会员价5"].Value == null ? "" : (decimal.Parse(dgr.Cells["会员价5"].Value.ToString().Trim()) / 2).ToString("#0.00");
                            dgr.Cells["特价"].Value = dgr.Cells["特价"].Value == null ? "" : (decimal.Parse(dgr.Cells["特价"].Value.ToString().Trim()) / 2).ToString("#0.00");
                            dgr.Cells["单位"].Value = "500g";
                        }
                        else if (chkCZPrice.Checked && dgr.Cells["单位"].Value.ToString() == "500g")
                            dgr.Cells["单位"].Value = "500g";
                        else
                            dgr.Cells["单位"].Value = "Kg";
                    }
                }
                // EndEdit commits any cell still in edit mode after these writes.
                dataGridView1.EndEdit();
            }


            #region 判断供应商是否不可见

            // When the branch setting is "0", the supplier name cell is blanked in every row. Any
            // other value leaves the bound text as it is.
            string isSupVisible = itemInfoBll.GetIsSupVisible(RetailGlobal.BranchNo);
            if (isSupVisible == "0")
            {
                foreach (DataGridViewRow dgr in dataGridView1.Rows)
                    dgr.Cells["供应商"].Value = "";
            }

            #endregion
        }

        #region 预览及打印处理

        /// <summary>
        /// Builds a PrintDocument for the configured printer, sizes a custom page from the label
        /// layout in mprintRepeater, and shows it in a PrintPreviewDialog. Any exception is shown
        /// in full in a message box.
        /// </summary>
        private void printView()
        {
            try
            {
                // With no layout loaded there is nothing to preview, so the method returns at
                // once.
                if (mprintRepeater == null)
                    return;
                using (PrintPreviewDialog ppd = new PrintPreviewDialog())
                {
                    using (PrintDocument pd = new PrintDocument())
                    {
                        string prn_name = mprintRepeater.PrintName;
                        // The layout's own printer name takes priority. The saved printer for
                        // mPrintType is used only when that name is null or empty, and a blank
                        // result stops with a message.
                        if (string.IsNullOrEmpty(prn_name))
                        {
                            prn_name = printset.LoadSetPrintName(mPrintType);
                        }
                        if ((prn_name ?? "").Trim().Length == 0)
                        {
                            MessageBox.Show("请在打印设置》设置打印机！",
                                RetailGlobal.AppName);
                            return;
                        }

                        pd.PrinterSettings.PrinterName = prn_name;
                        ppd.Document = pd;

                        // Without a print source, a sample table is made. The 卡密 type gets its own
                        // columns and no rows. Other types get ten rows of fixed sample values
                        // labelled 第1栏 to 第10栏.
                        if (mprintSource == null)
                        {
                            DataTable dt = new DataTable();
                            if (mPrintType == PrintType.卡密)
                            {
                                dt.Columns.AddRange(DataGridViewHelper.CreatePrintColumnsKM());
                            }
                            else
                            {
                                dt.Columns.AddRange(DataGridViewHelper.CreatePrintColumns());
                                for (int i = 0; i < 10; i++)
                                {
                                    DataRow r = dt.NewRow();
                                    r[0] = "10010";
                                    r[1] = "100100100";
                                    r[2] = "第" + (i + 1).ToString() + "栏";
                                    r[3] = "个";
                                    r[4] = "";
                                    r[5] = "广东";
                                    r[6] = "20.00";
                                    r[7] = "10010";
                                    r[8] = "19.00";
                                    r[9] = "16.00";
                                    // source_qty is set only in SimpleMode. The other sample cells
                                    // are written by index, so they depend on the column order
                                    // returned by CreatePrintColumns.
                                    if (RetailGlobal.SimpleMode)
                                    {
                                        r["source_qty"] = "12.00";
                                    }
                                    r["item_brandname"] = "";
                                    r[11] = "";
                                    r[12] = "0.00";
                                    r[13] = "0.00";
                                    r[14] = "0.00";
                                    r[15] = "0.00";
                                    r[16] = "2013-10-21";
                                    r[17] = "2013-10-21";
                                    dt.Rows.Add(r);
                                }
                            }
                            mprintSource = dt;
                        }
                        /**********初始化打印控件***********************/

                        newprintdataset(mprintRepeater.PrintNums > 0);

                        // Page size is worked out in pixels at 96 DPI. Width is the body's
                        // PrintWidth plus PrintMidNums, converted through mmTopx2 and rounded up,
                        // times PrintColNums. Height is Body.Height plus Top, plus the converted
                        // PrintMidNums, times PrintRowNums. A rotation of 90 or 270 swaps the two.
                        Size paperSize = mprintRepeater.RotationAngles == 90 || mprintRepeater.RotationAngles == 270 ? new Size()
                         //后面的补偿一个纸张应该多出来的距离
                         {
                             Width = (int)(mprintRepeater.Body.Height + mprintRepeater.Top) * mprintRepeater.PrintRowNums + (int)Math.Ceiling(ShareConver.mmTopx2((float)mprintRepeater.PrintMidNums, 96)) * mprintRepeater.PrintRowNums,
                             Height = (int)Math.Ceiling(ShareConver.mmTopx2((float)(mprintRepeater.Body.PrintWidth + mprintRepeater.PrintMidNums), 96)) * mprintRepeater.PrintColNums
                         } : new Size()
                         //后面的补偿一个纸张应该多出来的距离
                         {
                             Width = (int)Math.Ceiling(ShareConver.mmTopx2((float)(mprintRepeater.Body.PrintWidth + mprintRepeater.PrintMidNums), 96)) * mprintRepeater.PrintColNums,
                             Height = (int)(mprintRepeater.Body.Height + mprintRepeater.Top) * mprintRepeater.PrintRowNums + (int)Math.Ceiling(ShareConver.mmTopx2((float)mprintRepeater.PrintMidNums, 96)) * mprintRepeater.PrintRowNums
                         };
                        // PaperSize takes hundredths of an inch, so the pixels are divided by 96
                        // and multiplied by 100. A width of 384 pixels becomes 400, which is four
                        // inches.
                        pd.DefaultPageSettings.PaperSize = new PaperSize("自定义",
                            (int)(paperSize.Width * 1f / 96 * 100),
                            (int)(paperSize.Height * 1f / 96 * 100));
                                                
                        // printer is cleared before each preview. pd_PrintPage is attached only
                        // while the dialog is open and detached after it closes.
                        printer = null;
                        pd.PrintPage += pd_PrintPage;                        
                        ppd.ShowDialog();
                        pd.PrintPage -= pd_PrintPage;                        
                        // mprintSource is cleared after the preview, so the next call without a
                        // source builds fresh sample rows. The early returns above leave it as it
                        // was.
                        mprintSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }

        #endregion
    }
}
