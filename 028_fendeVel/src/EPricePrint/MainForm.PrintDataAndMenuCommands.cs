/*
 * Builds the label print table from the shared current item lists and sends it either to a
 * PrintDocument job or to the external print driver chosen by the saved print setting, and handles
 * the main form's menu commands. A print command first loads the active style into mprintRepeater,
 * then PrintBySet picks print or comPrint. Both paths resolve a printer name, make sure
 * mprintSource exists, and call newprintdataset to refill it from PrintItems.Instance before
 * printing. mprintRepeater supplies the blank-row flag, the decimal places, the layout and the
 * printer name, and mprintSource is the table the builder and both print paths share. Card mode
 * and goods mode use different column sets and different source lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Windows.Forms;
using fendeVel.EPricePrint.PrintDriver;
using fendeVel.EPrincPrintBiz;
using fendeVel.Infrastructure;
using fendeVel.Infrastructure.Repositories;
using fendeVel.Printe;
using fendeVel.PrintDesign;
using fendeVel.PrintDesignV2;

namespace fendeVel.EPricePrint
{
    public partial class MainForm : Form, IMainForm
    {

        #region 数据构造

        /// <summary>
        /// Refills mprintSource from the shared lists: card rows come from
        /// CurrentPrintKMItemInfoList in card mode, and goods rows from CurrentPrintItemInfoList
        /// otherwise. Each entry yields one row per copy, and when addEmpty is true a blank row
        /// follows each data row, so print_num 2 gives data, blank, data, blank. When the list for
        /// the current mode is empty the table is not touched, so any rows already in it, such as
        /// print's sample rows, stay and get printed.
        /// </summary>
        private void newprintdataset(bool addEmpty)
        {
            // Commits the grid's pending cell edit before the shared lists are read.
            dataGridView1.EndEdit();

            if (PrintItems.Instance.CurrentPrintKMItemInfoList.Count > 0 && this.mPrintType == PrintType.卡密)
            {
                // The table is created only on first use, with the card columns. An existing table
                // keeps its columns and only loses its rows.
                if (mprintSource == null)
                {
                    DataTable newSource = new DataTable();
                    newSource.Columns.AddRange(DataGridViewHelper.CreatePrintColumnsKM());
                    mprintSource = newSource;
                }
                mprintSource.Rows.Clear();
                foreach (PrintKMItemInfo item in PrintItems.Instance.CurrentPrintKMItemInfoList)
                {
                    // Entries with a blank card id produce no rows.
                    if (string.IsNullOrEmpty(item.card_id) || item.card_id.Trim() == "") continue;
                    // The counter is decimal because print_num is, so a fractional count rounds
                    // up: 2.5 runs k = 0, 1, 2 and gives three rows.
                    for (decimal k = 0; k < item.print_num; k++)
                    {
                        DataRow newRow = mprintSource.NewRow();
                        newRow["branch_no"] = (item.branch_no ?? "").Trim();
                        newRow["card_id"] = (item.card_id ?? "").Trim();
                        newRow["km"] = (item.km ?? "").Trim();
                        newRow["amt"] = item.amt.ToString("0.00");
                        // amt_upper is computed by CommOper.MoneyToChinese from the same
                        // two-decimal string written to amt, so 12.5 is passed as 12.50 for both.
                        newRow["amt_upper"] = CommOper.MoneyToChinese(item.amt.ToString("0.00"));
                        newRow["valid_date"] = (item.valid_date ?? "").Trim();
                        newRow["other1"] = (item.other1 ?? "").Trim();
                        newRow["other2"] = (item.other2 ?? "").Trim();
                        mprintSource.Rows.Add(newRow);
                        if (addEmpty)
                        {
                            newRow = mprintSource.NewRow();
                            mprintSource.Rows.Add(newRow);
                        }
                    }
                }
                // Card mode ends here, so the goods branch below never runs for it.
                return;
            }

            if (PrintItems.Instance.CurrentPrintItemInfoList.Count > 0 && this.mPrintType != PrintType.卡密)
            {
                // The goods table is created on first use with the CreatePrintColumns schema.
                if (mprintSource == null)
                {
                    DataTable newSource = new DataTable();
                    newSource.Columns.AddRange(DataGridViewHelper.CreatePrintColumns());
                    mprintSource = newSource;
                }
                mprintSource.Rows.Clear();
                #region 多层吊牌时需要处理零售价 批发价 特价 会员价 以及补充条码明细表信息
                // Only this version string enriches each item with a tag price and garment fields
                // before the rows are built. The values are written back onto the PrintItemInfo
                // objects themselves, so they persist in the shared list.
                if (this._currVersion == "思迅eShop服装管理系统5")
                {
                    var item_nos = string.Empty;
                    foreach (PrintItemInfo item in PrintItems.Instance.CurrentPrintItemInfoList)
                    {
                        // Builds a quoted, comma-separated key list for one batch query and
                        // doubles any single quote. Items A1 and B'2 give 'A1','B''2', and the
                        // trailing comma is trimmed at the call.
                        item_nos += "'" + (item.item_no ?? "").Replace("'", "''") + "',";
                    }
                    //商品信息表里的相关价格信息
                    var ds = itemInfoBll.GetItemInfoTagsPrice(item_nos.TrimEnd(','));
                    if (ds != null && ds.Rows.Count > 0)
                    {
                        foreach (PrintItemInfo item in PrintItems.Instance.CurrentPrintItemInfoList)
                        {
                            // Only the first matching row of the batch result is used. Items with
                            // no row keep their current values and get no fabric or lining lookup.
                            DataRow[] drs = ds.Select("item_no='" + item.item_no.Trim() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                // Each field falls back to 0 or an empty string when its column is
                                // DBNull, so the Trim and ToString calls later see no null from
                                // this path.
                                item.Tags_price = drs[0]["tags_price"] == DBNull.Value ? 0M : Convert.ToDecimal(drs[0]["tags_price"].ToString());
                                item.item_level = drs[0]["item_level"] == DBNull.Value ? "" : drs[0]["item_level"].ToString().Trim();
                                item.safe_standard = drs[0]["safe_standard"] == DBNull.Value ? "" : drs[0]["safe_standard"].ToString().Trim();
                                item.exec_standard = drs[0]["exec_standard"] == DBNull.Value ? "" : drs[0]["exec_standard"].ToString().Trim();
                                item.model = drs[0]["model"] == DBNull.Value ? "" : drs[0]["model"].ToString().Trim();
                                item.inside_metrial = drs[0]["inside_metrial"] == DBNull.Value ? "" : drs[0]["inside_metrial"].ToString().Trim();
                                item.metrial_no = drs[0]["metrial_no"] == DBNull.Value ? "" : drs[0]["metrial_no"].ToString().Trim();
                                item.year_no = drs[0]["year_no"] == DBNull.Value ? "" : drs[0]["year_no"].ToString().Trim();
                                item.season_name = drs[0]["season_name"] == DBNull.Value ? "" : drs[0]["season_name"].ToString().Trim();
                                //面料成分
                                var dtFabric = itemInfoBll.GetItemFabric(item.item_no.Trim());
                                if (dtFabric != null && dtFabric.Rows.Count > 0)
                                {
                                    item.metrial_no = "";
                                    foreach (DataRow fabricRow in dtFabric.Rows)
                                    {
                                        item.metrial_no += string.Format("{0:0.##}%{1} ", fabricRow["content_percent"], fabricRow["fabric_name"]);
                                    }
                                }
                                else
                                {
                                    if (string.IsNullOrEmpty(item.metrial_no.Trim()))
                                    {
                                        item.metrial_no = "无";
                                    }
                                }
                                //内胆
                                var dtLining = itemInfoBll.GetItemLining(item.item_no.Trim());
                                if (dtLining != null && dtLining.Rows.Count > 0)
                                {
                                    item.inside_metrial = "";
                                    foreach (DataRow fabricRow in dtLining.Rows)
                                    {
                                        item.inside_metrial += string.Format("{0:0.##}%{1} ", fabricRow["content_percent"], fabricRow["lining_name"]);
                                    }
                                }
                                else
                                {
                                    if (string.IsNullOrEmpty(item.inside_metrial.Trim()))
                                    {
                                        item.inside_metrial = "无";
                                    }
                                }
                            }
                        }
                    }
                }
                //如果吊牌的活动已过期，就不显示活动日期
                List<string> item_list = new List<string>();
                DataTable promotion_dt = new DataTable();
                foreach (PrintItemInfo item in PrintItems.Instance.CurrentPrintItemInfoList)
                {
                    if (!string.IsNullOrEmpty(item.item_no) && item.item_no.Trim() != "")
                    {
                        for (decimal j = 0; j < item.print_num; j++)
                        {
                            if (!("" == (item.sales_begin_date ?? "").Trim() || "" == (item.sales_end_date ?? "").Trim()))
                                continue;
                            item_list.Add(item.item_no.Trim());
                        }
                    }
                }
                // The promotion query runs only when some item needs dates. Otherwise promotion_dt
                // stays an empty table and the date fallback below does nothing.
                if (item_list.Count > 0)
                {
                    //返回特价信息有变化的单价列表
                    promotion_dt = itemInfoBll.GetItemPromotionTime(item_list, RetailGlobal.BranchNo, dtpTime.Value);
                }
                #endregion
                foreach (PrintItemInfo item in PrintItems.Instance.CurrentPrintItemInfoList)
                {
                    // Items with a blank number produce no rows.
                    if (string.IsNullOrEmpty(item.item_no) || item.item_no.Trim() == "")
                        continue;
                    for (decimal j = 0; j < item.print_num; j++)
                    {
                        DataRow newRow = mprintSource.NewRow();
                        newRow["item_no"] = (item.item_no ?? "").Trim();
                        // Each of these columns is written only when the schema contains it, so
                        // the builder still works if CreatePrintColumns omits them.
                        if (mprintSource.Columns.Contains("tags_price"))
                        {
                            newRow["tags_price"] = item.Tags_price.ToString("0.00");
                        }
                        if (mprintSource.Columns.Contains("safe_standard"))
                        {
                            newRow["safe_standard"] = item.safe_standard.ToString();
                        }
                        if (mprintSource.Columns.Contains("exec_standard"))
                        {
                            newRow["exec_standard"] = item.exec_standard.ToString();
                        }
                        if (mprintSource.Columns.Contains("inside_metrial"))
                        {
                            newRow["inside_metrial"] = item.inside_metrial.ToString();
                        }
                        if (mprintSource.Columns.Contains("metrial_no"))
                        {
                            newRow["metrial_no"] = item.metrial_no.ToString();
                        }
                        if (mprintSource.Columns.Contains("year_no"))
                        {
                            newRow["year_no"] = item.year_no.ToString();
                        }
                        if (mprintSource.Columns.Contains("season_name"))
                        {
                            newRow["season_name"] = item.season_name.ToString();
                        }
                        if (mprintSource.Columns.Contains("model"))
                        {
                            newRow["model"] = item.model.ToString();
                        }
                        if (mprintSource.Columns.Contains("item_level"))
                        {
                            newRow["item_level"] = item.item_level.ToString();
                        }
                        // The barcode column defaults to the item number and is replaced by the
                        // item's own barcode only in color mode.
                        newRow["item_barcode"] = (item.item_no ?? "").Trim();
                        if (IsShowColor)
                        {
                            // With random suffixes on, a number from 1000 to 99999998 is padded on
                            // the right with zeros and cut to num digits. With num 3 and 12345 the
                            // suffix is 123, and with num 6 and 1234 it is 123400.
                            var num = (int)txtRandomNum.Value;
                            //如果需要演示条码的可行性，如条码数目超过1000个,可以选择尾号自动添加随机数。
                            if (cbxRandomNum.Checked && num > 0)
                            {
                                newRow["item_barcode"] = (item.item_barcode ?? "").Trim() + new Random().Next(1000, 99999999).ToString().PadRight(num, '0').Substring(0, num);
                            }
                            else
                            {
                                newRow["item_barcode"] = (item.item_barcode ?? "").Trim();
                            }
                            newRow["color_code"] = (item.color_code ?? "").Trim();
                            newRow["size_code"] = (item.size_code ?? "").Trim();
                        }
                        newRow["item_name"] = (item.item_name ?? "").Trim();
                        newRow["unit_no"] = (item.unit_no ?? "").Trim();
                        newRow["item_size"] = (item.item_size ?? "").Trim();
                        newRow["product_area"] = (item.product_area ?? "").Trim();

                        // A null grant string is replaced in the global itself by six 1s, which
                        // passes all three checks below. The characters at zero-based positions 2,
                        // 3 and 4 control sale, wholesale and member prices, and a 0 there shows
                        // the masked text instead.
                        RetailGlobal.Price_grant = RetailGlobal.Price_grant ?? "111111";
                        //统计日报新增的毛利状态下，需要隐藏零售价和会员价
                        if (RetailGlobal.Price_grant.Substring(2, 1) == "0")//是否允许看零售价： 0＝ 否，1＝ 是
                        {
                            newRow["sale_price"] = "**.**";
                        }
                        else
                        {
                            // GetPointDigit reads the decimal places for this field label from the
                            // style's head items, and the value is built into an N format. With 2
                            // places, 1234.5 becomes 1,234.50 under a culture that groups with
                            // commas.
                            var sale_price_Point = GetPointDigit("零售价信息", mprintRepeater.Body.ReapteHeadItems);
                            string pointFormat = "{0:N" + sale_price_Point + "}";
                            newRow["sale_price"] = string.Format(pointFormat, item.sale_price);
                        }
                        if (RetailGlobal.Price_grant.Substring(3, 1) == "0")//是否允许看批发价： 0＝ 否，1＝ 是  
                        {
                            newRow["base_price"] = "**.**";
                        }
                        else
                        {
                            var base_price_Point = GetPointDigit("批发价信息", mprintRepeater.Body.ReapteHeadItems);
                            string pointFormat = "{0:N" + base_price_Point + "}";
                            newRow["base_price"] = string.Format(pointFormat, item.base_price);
                        }
                        newRow["large_qty"] = item.large_qty;
                        newRow["purchase_spec"] = item.purchase_spec;
                        newRow["item_subno"] = (item.item_subno ?? "").Trim();
                        // Quantities and branch name are filled only in simple mode. A null item
                        // branch name falls back to the global branch name.
                        if (RetailGlobal.SimpleMode)
                        {
                            newRow["pick_qty"] = item.pick_qty;
                            newRow["source_qty"] = item.source_qty;
                            newRow["branch_name"] = (item.branch_name ?? RetailGlobal.BranchName);
                        }
                        newRow["spec_price"] = item.spec_price.ToString("0.00");
                        // A special price of zero is shown masked rather than as 0.00. The
                        // two-decimal value written just above is overwritten in both cases.
                        var spec_price_Point = GetPointDigit("特价信息", mprintRepeater.Body.ReapteHeadItems);
                        string spec_pointFormat = "{0:N" + spec_price_Point + "}";
                        if (item.spec_price == 0)
                        {
                            newRow["spec_price"] = "**.**";
                        }
                        else
                        {
                            newRow["spec_price"] = string.Format(spec_pointFormat, item.spec_price);
                        }
                        // When member prices may be shown, each of the five is formatted with the
                        // decimal places set for its own label. The raw value assigned first is
                        // replaced by the formatted string.
                        if (RetailGlobal.Price_grant.Substring(4, 1) == "0")//是否允许看精确会员价信息： 0= 否，1= 是
                        {
                            newRow["vip_price"] = "**.**";
                            newRow["vip_price2"] = "**.**";
                            newRow["vip_price3"] = "**.**";
                            newRow["vip_price4"] = "**.**";
                            newRow["vip_price5"] = "**.**";
                        }
                        else
                        {
                            newRow["vip_price"] = item.vip_price;
                            var vip_price_Point = GetPointDigit("会员价信息", mprintRepeater.Body.ReapteHeadItems);
                            string vip_price_pointFormat = "{0:N" + vip_price_Point + "}";
                            newRow["vip_price"] = string.Format(vip_price_pointFormat, item.vip_price);
                            newRow["vip_price2"] = item.vip_price2;
                            var vip_price2_Point = GetPointDigit("会员价2信息", mprintRepeater.Body.ReapteHeadItems);
                            string vip_price2_pointFormat = "{0:N" + vip_price2_Point + "}";
                            newRow["vip_price2"] = string.Format(vip_price2_pointFormat, item.vip_price2);
                            newRow["vip_price3"] = item.vip_price3;
                            var vip_price3_Point = GetPointDigit("会员价3信息", mprintRepeater.Body.ReapteHeadItems);
                            string vip_price3_pointFormat = "{0:N" + vip_price3_Point + "}";
                            newRow["vip_price3"] = string.Format(vip_price3_pointFormat, item.vip_price3);
                            newRow["vip_price4"] = item.vip_price4;
                            var vip_price4_Point = GetPointDigit("会员价4信息", mprintRepeater.Body.ReapteHeadItems);
                            string vip_price4_pointFormat = "{0:N" + vip_price4_Point + "}";
                            newRow["vip_price4"] = string.Format(vip_price4_pointFormat, item.vip_price4);
                            newRow["vip_price5"] = item.vip_price5;
                            var vip_price5_Point = GetPointDigit("会员价5信息", mprintRepeater.Body.ReapteHeadItems);
                            string vip_price5_pointFormat = "{0:N" + vip_price5_Point + "}";
                            newRow["vip_price5"] = string.Format(vip_price5_pointFormat, item.vip_price5);
                        }
                        newRow["item_brand"] = (item.item_brand ?? "").Trim();
                        newRow["item_brandname"] = (item.item_brandname ?? "").Trim();
                        newRow["main_supcust"] = (item.main_supcust ?? "").Trim();
                        newRow["sub_no"] = (item.sub_no ?? "").Trim();
                        newRow["supcust_no"] = (item.supcust_no ?? "").Trim();
                        newRow["build_date"] = (item.build_date ?? "").Trim();
                        newRow["memo"] = (item.memo ?? "").Trim();
                        newRow["print_date"] = (item.print_date ?? "").Trim();
                        // print_time is the clock time when the row is built, not a stored item
                        // value.
                        newRow["print_time"] = DateTime.Now.ToString("HH:mm");
                        // Convert.ToInt32 rounds half to even, so print_num 2.5 is stored as 2
                        // even though the loop above makes three rows for it.
                        newRow["print_num"] = Convert.ToInt32(item.print_num);

                        newRow["pro_code1"] = (item.pro_code1 ?? "").Trim();
                        newRow["pro_code2"] = (item.pro_code2 ?? "").Trim();
                        newRow["pro_code3"] = (item.pro_code3 ?? "").Trim();
                        newRow["pro_code4"] = (item.pro_code4 ?? "").Trim();
                        newRow["pro_code5"] = (item.pro_code5 ?? "").Trim();
                        newRow["pro_code6"] = (item.pro_code6 ?? "").Trim();
                        newRow["pro_code7"] = (item.pro_code7 ?? "").Trim();
                        newRow["pro_code8"] = (item.pro_code8 ?? "").Trim();
                        newRow["pro_code9"] = (item.pro_code9 ?? "").Trim();
                        newRow["min_qty"] = (item.min_qty ?? "").Trim();
                        newRow["max_qty"] = (item.max_qty ?? "").Trim();
                        // valid_days is written with two decimals and the day suffix, so 7 becomes
                        // 7.00天.
                        newRow["valid_days"] = item.valid_days.ToString("#0.00") + "天";
                        newRow["item_supcust"] = (item.item_supcust ?? "").Trim();
                        // Non-blank quantities are parsed and rounded to whole numbers with
                        // banker's rounding, so 2.5 gives 2 and 3.5 gives 4. Text that is not a
                        // number throws, and the caller's handler shows the error.
                        if ((item.min_qty ?? "").Trim() != "")
                        {
                            decimal min = Convert.ToDecimal(item.min_qty);
                            min = decimal.Round(min);
                            newRow["min_qty"] = min;
                        }
                        if ((item.max_qty ?? "").Trim() != "")
                        {
                            decimal max = Convert.ToDecimal(item.max_qty);
                            max = decimal.Round(max);
                            newRow["max_qty"] = max;
                        }
                        newRow["item_clsno"] = (item.item_clsno ?? "").Trim();
                        newRow["item_clsname"] = (item.item_clsname ?? "").Trim();
                        // A zero PLUS price is masked. Any other value uses the decimal places set
                        // for its label.
                        if (item.plus_price == 0)
                        {
                            newRow["plus_price"] = "**.**";
                        }
                        else
                        {
                            var plus_price_Point = GetPointDigit("PLUS会员价", mprintRepeater.Body.ReapteHeadItems);
                            string plus_price_pointFormat = "{0:N" + plus_price_Point + "}";
                            newRow["plus_price"] = string.Format(plus_price_pointFormat, item.plus_price);
                        }
                        // Stored dates are parsed and rewritten as year-month-day. An unparsable
                        // date throws to the caller's handler.
                        if (!string.IsNullOrEmpty(item.sales_begin_date))
                        {
                            newRow["sales_begin_date"] = DateTime.Parse((item.sales_begin_date ?? "").Trim()).ToString("yyyy-MM-dd");
                        }
                        if (!string.IsNullOrEmpty(item.sales_end_date))
                        {
                            newRow["sales_end_date"] = DateTime.Parse((item.sales_end_date ?? "").Trim()).ToString("yyyy-MM-dd");
                        }
                        //如果特价活动过期，就不显示活动日期
                        if ("" == (item.sales_begin_date ?? "").Trim() || "" == (item.sales_end_date ?? "").Trim())
                        {
                            if (promotion_dt != null && promotion_dt.Rows.Count > 0)
                            {
                                DataRow[] drs = promotion_dt.Select("item_no='" + item.item_no.Trim() + "'");
                                if (drs != null && drs.Length > 0)
                                {
                                    newRow["sales_begin_date"] = drs[0]["sales_begin_date"];
                                    newRow["sales_end_date"] = drs[0]["sales_end_date"];
                                }
                                else
                                {
                                    newRow["sales_begin_date"] = "";
                                    newRow["sales_end_date"] = "";
                                }
                            }
                        }
                        newRow["vip_acc_flag"] = item.vip_acc_flag == "" ? "" : item.vip_acc_flag;
                        mprintSource.Rows.Add(newRow);
                        // The blank row after each copy is added only when the caller asked for
                        // spacer rows.
                        if (addEmpty)
                        {
                            newRow = mprintSource.NewRow();
                            mprintSource.Rows.Add(newRow);
                        }
                    }
                }
            }
        }

        #endregion

        #region Utils & Helpers

        //根据mPrintType自行选择按照自选打印或是商采打印
        private void PrintBySet()
        {
            // Reads the saved setting for the current print type. A non-blank printer name other
            // than NONE, in any letter case, routes to the external driver path, and anything else
            // goes to the PrintDocument path. Any error that escapes here ends in a message box.
            try
            {
                PrtSet prtSet = printset.LoadSetForFile(mPrintType);
                if (prtSet != null && !string.IsNullOrWhiteSpace(prtSet.printName) && !prtSet.printName.ToUpper().Equals("NONE"))
                {
                    //使用商采软件打印
                    comPrint();
                }
                else
                {
                    print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }

        //使用自选打印
        private void print()
        {
            try
            {

                // Nothing prints until a style has been loaded into mprintRepeater.
                if (mprintRepeater == null)
                    return;

                using (PrintDocument pd = new PrintDocument())
                {
                    // The style's own printer takes priority, and the saved setting for the print
                    // type is the fallback. With neither, the user is told to set one and nothing
                    // prints.
                    string pName = mprintRepeater.PrintName;
                    if (string.IsNullOrEmpty(pName))
                    {
                        pName = printset.LoadSetPrintName(mPrintType);
                    }
                    //检查预设的打印机链接是否存在
                    if ((pName ?? "").Trim().Length == 0)
                    {
                        MessageBox.Show("请在打印设置》设置打印机！", RetailGlobal.AppName);
                        return;
                    }
                    pd.PrinterSettings.PrinterName = pName;

                    // With no table yet, card mode gets empty card columns, while goods mode gets
                    // ten sample rows filled by column position. newprintdataset replaces the
                    // samples only when the current goods list is not empty, so otherwise the
                    // samples are what prints.
                    if (mprintSource == null)
                    {
                        DataTable newSource = new DataTable();
                        if (mPrintType == PrintType.卡密)
                        {
                            newSource.Columns.AddRange(DataGridViewHelper.CreatePrintColumnsKM());
                        }
                        else
                        {
                            newSource.Columns.AddRange(DataGridViewHelper.CreatePrintColumns());
                            for (int i = 0; i < 10; i++)
                            {
                                DataRow row = newSource.NewRow();
                                row[0] = "10010";
                                row[1] = "100100100";
                                row[2] = "第" + (i + 1).ToString() + "栏";
                                row[3] = "个";
                                row[4] = "";
                                row[5] = "广东";
                                row[6] = "20.00";
                                row[7] = "10010";
                                row[8] = "19.00";
                                row[9] = "16.00";

                                if (RetailGlobal.SimpleMode)
                                {
                                    row["source_qty"] = "12.00";
                                }
                                row["item_brandname"] = "";
                                row[11] = "";
                                row[12] = "0.00";
                                row[13] = "0.00";
                                row[14] = "0.00";
                                row[15] = "0.00";
                                row[16] = "2013-10-21";
                                row[17] = "2013-10-21";

                                newSource.Rows.Add(row);
                            }
                        }
                        mprintSource = newSource;
                    }

                    // A positive PrintNums on the style makes the builder insert a blank row after
                    // each label row.
                    newprintdataset(mprintRepeater.PrintNums > 0);
                    decimal thisPaperHeigth = mprintRepeater.Body.Width;
                    decimal thisPaperHeight = mprintRepeater.Body.Height;

                    Size labPapeSize;
                    // At 90 or 270 degrees the width and height expressions swap. One dimension is
                    // label width plus gap, passed through ShareConver.mmTopx2 at 96 and rounded
                    // up, times the column count. The other is body height plus Top, plus the
                    // converted gap, each multiplied by the row count.
                    if (((mprintRepeater.RotationAngles == 90) || (mprintRepeater.RotationAngles == 270)))
                    {
                        labPapeSize = new Size(
                            (int)(mprintRepeater.Body.Height + mprintRepeater.Top) * mprintRepeater.PrintRowNums + (int)Math.Ceiling(ShareConver.mmTopx2((float)mprintRepeater.PrintMidNums, 96)) * mprintRepeater.PrintRowNums,
                            (int)Math.Ceiling(ShareConver.mmTopx2((float)(mprintRepeater.Body.PrintWidth + mprintRepeater.PrintMidNums), 96)) * mprintRepeater.PrintColNums);
                    }
                    else
                    {
                        labPapeSize = new Size(
                            (int)Math.Ceiling(ShareConver.mmTopx2((float)(mprintRepeater.Body.PrintWidth + mprintRepeater.PrintMidNums), 96)) * mprintRepeater.PrintColNums,
                            (int)(mprintRepeater.Body.Height + mprintRepeater.Top) * mprintRepeater.PrintRowNums + (int)Math.Ceiling(ShareConver.mmTopx2((float)mprintRepeater.PrintMidNums, 96)) * mprintRepeater.PrintRowNums);
                    }

                    // The pixel size is read at 96 per inch and converted to hundredths of an inch
                    // for PaperSize, so 384 pixels give 400, or four inches.
                    pd.DefaultPageSettings.PaperSize = new PaperSize("自定义", (int)(labPapeSize.Width * 1f / 96f * 100f), (int)(labPapeSize.Height / 96f * 100f));

                    printer = null;
                    pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                    // Print raises the page event once per page, calling pd_PrintPage, and returns
                    // before the handler is detached.
                    pd.Print();
                    pd.PrintPage -= new PrintPageEventHandler(pd_PrintPage);

                    // The table is dropped after printing, so the next job builds a new one with
                    // the columns for the print type in effect then.
                    mprintSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }

        //调用商采接口打印
        private void comPrint()
        {
            try
            {
                // Without a loaded style the driver is never called.
                if (mprintRepeater == null)
                {
                    return;
                }

                // The printer name is resolved with the same fallback as print, and a missing name
                // stops the job with a prompt.
                string pName = mprintRepeater.PrintName;
                if (string.IsNullOrEmpty(pName))
                {
                    pName = printset.LoadSetPrintName(mPrintType);
                }
                //检查预设的打印机链接是否存在
                if ((pName ?? "").Trim().Length == 0)
                {
                    MessageBox.Show("请在打印设置》设置打印机！", RetailGlobal.AppName);
                    return;
                }
                // The same sample table as custom printing. Card mode gets only the card columns.
                if (mprintSource == null && mPrintType == PrintType.卡密)
                {
                    DataTable newSource = new DataTable();
                    newSource.Columns.AddRange(DataGridViewHelper.CreatePrintColumnsKM());
                    mprintSource = newSource;
                }
                if (mprintSource == null)
                {
                    DataTable newSource = new DataTable();

                    newSource.Columns.AddRange(DataGridViewHelper.CreatePrintColumns());
                    for (int i = 0; i < 10; i++)
                    {
                        DataRow row = newSource.NewRow();
                        row[0] = "10010";
                        row[1] = "100100100";
                        row[2] = "第" + (i + 1).ToString() + "栏";
                        row[3] = "个";
                        row[4] = "";
                        row[5] = "广东";
                        row[6] = "20.00";
                        row[7] = "10010";
                        row[8] = "19.00";
                        row[9] = "16.00";

                        if (RetailGlobal.SimpleMode)
                        {
                            row["source_qty"] = "12.00";
                        }
                        row["item_brandname"] = "";
                        row[11] = "";
                        row[12] = "0.00";
                        row[13] = "0.00";
                        row[14] = "0.00";
                        row[15] = "0.00";
                        row[16] = "2013-10-21";
                        row[17] = "2013-10-21";
                        newSource.Rows.Add(row);

                    }
                    mprintSource = newSource;
                }

                // The table stays assigned after this call, so the next job reuses its columns and
                // the builder only clears and refills the rows.
                newprintdataset(mprintRepeater.PrintNums > 0);
                string strMsg = string.Empty;
                // The driver receives the print type, the style and the filled table. When it
                // returns false, its reason comes back through strMsg and is shown unchanged.
                if (!PrintDriverFactory.ComPrint(this.mPrintType, mprintRepeater, mprintSource, ref strMsg))
                {
                    MessageBox.Show(strMsg, RetailGlobal.AppName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }
        #endregion

        #region 自动升级程序
        /// <summary>
        /// Starts the updater from the application folder, passing the download location and target
        /// file as two space-separated, unquoted arguments, so neither value may contain a space if
        /// it is to stay one argument. The calling thread blocks until the updater exits.
        /// </summary>
        public static void StartUpdate(string downloadUrl, string downloadFile)
        {
            ProcessStartInfo p = new ProcessStartInfo();
            p.FileName = @"fendeVel.ToolsUpdate.exe";
            p.Arguments = downloadUrl + " " + downloadFile;
            p.WorkingDirectory = Application.StartupPath + @"\";
            Process Update = Process.Start(p);
            Update.WaitForExit();
        }
        #endregion

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The grid is detached from its source before both shared lists are emptied, so the
            // singleton holds no items once the form is gone.
            dataGridView1.DataSource = null;
            PrintItems.Instance.CurrentPrintItemInfoList.Clear();
            PrintItems.Instance.CurrentPrintKMItemInfoList.Clear();
        }

        private void ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // The style list for the current print type is reloaded every time the menu opens.
            frmMainPresenter.GetPrintStyleList(this.mPrintType);
        }

        #region 菜单命令

        private void ribbonMenuButton2_Click(object sender, EventArgs e)
        {
            using (frmPrintDesignV2 form = new frmPrintDesignV2(this.mPrintType))
            {
                form.ShowDialog();
                // The style list is reloaded after the designer closes, so styles saved in it are
                // offered at once.
                frmMainPresenter.GetPrintStyleList(this.mPrintType);
            }
        }

        private void ribbonMenuButton3_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
                return;

            try
            {
                // The flag is false only while the row is removed. If Remove throws, the flag
                // stays false.
                _bManualChanged = false;
                dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
                _bManualChanged = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }

        private void ribbonMenuButton4_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmPrintDesignV2 form = new frmPrintDesignV2(this.mPrintType))
                {
                    form.ShowDialog();
                    // Works like the other designer button, but errors from the designer are
                    // caught and shown.
                    frmMainPresenter.GetPrintStyleList(this.mPrintType);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }

        private void ribbonMenuButton5_Click(object sender, EventArgs e)
        {
            // Only the grid rows are cleared here. The shared item lists are not touched.
            dataGridView1.Rows.Clear();
        }

        private void ribbonMenuButton6_Click(object sender, EventArgs e)
        {
            try
            {
                // The default style is loaded into the repeater for the current type before the
                // preview uses it.
                frmMainPresenter.GetRepeaterByName(Store.defaultItem, this.mPrintType);
                printView();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }

        private void ribbonMenuButton7_Click(object sender, EventArgs e)
        {
            using (frmPrintSet form = new frmPrintSet(this.mPrintType))
            {
                form.ShowDialog();
            }
        }

        private void ribbonMenuButton8_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid stops the job before any style is loaded.
                if (dataGridView1.Rows.Count == 0)
                {
                    MessageBox.Show("所选择的商品为空!", RetailGlobal.AppName);
                    return;
                }
                frmMainPresenter.GetRepeaterByName(Store.defaultItem, this.mPrintType);
                PrintBySet();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }

        private void pasteImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection dialog receives the color flag, the inverse of the exclusion box
                // and the time picker's value as text. Its results come back through
                // selItemInfo_SelectItemBackEvent, which is subscribed only while the dialog is
                // open.
                using (frmSelItemInfo frmSelItemInfo = new frmSelItemInfo(this.IsShowColor, !chkEliminate.Checked, this.dtpTime.Value.ToString()))
                {
                    frmSelItemInfo.SelectItemBackEvent += selItemInfo_SelectItemBackEvent;
                    frmSelItemInfo.ShowDialog();
                    frmSelItemInfo.SelectItemBackEvent -= selItemInfo_SelectItemBackEvent;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), RetailGlobal.AppName);
            }
        }

        private void pasteNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The goods list is emptied before the query, so new items replace it rather than
                // join it. The query uses the branch number and the new-item date text, and it
                // asks for sub numbers or colors when either option is set.
                PrintItems.Instance.CurrentPrintItemInfoList.Clear();
                GetItemInfoBll itemBll = new GetItemInfoBll();
                DataTable dt = itemBll.GetNewItem(this.IsShowColor || this.chkSubNo.Checked, RetailGlobal.BranchNo, this.dtpNewTime.Text);
                if (dt.Rows.Count > 0)
                {
                    // All returned rows go to the same handler the selection dialog uses, with
                    // true as the second argument. With no rows, the list stays empty.
                    selItemInfo_SelectItemBackEvent(dt.Select(), true);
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
