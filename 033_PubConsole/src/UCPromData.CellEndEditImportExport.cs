/*
 * Checks and completes each row of the promotion detail grid after a cell edit, and moves item
 * numbers between the grid and text or Excel files. dgvData_CellEndEdit compares the edited value
 * with _backUpData and branches on the column name. It fills dependent fields through _bll
 * lookups, and on a failed check it writes the backup value back and returns focus to the cell.
 * When the value really changed, it sets _isChange, refreshes the footer and ends the row edit. It
 * can then queue ProcessCellFocus on a task when Enter was pressed. ExportData writes item numbers
 * out, and GetDataImportTxt and GetDataImportExcel each return a table with item_no and sepc_price
 * columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PubConsole
{
    /// <summary>
    /// 促销单明细数据界面
    /// </summary>
    public partial class UCPromData : UserControl
    {
        /// <summary>
        /// 结束编辑并提交数据更改
        /// </summary>
        protected void AcceptChanges()
        {
            // EndEdit comes first so the value still in the editing cell reaches the bound table;
            // committing before it would leave that value out of the accepted state.
            this.dgvData.EndEdit();
            this.dgvData.DtSource.AcceptChanges();
        }

        /// <summary>
        /// 单元格值改变完毕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dgvData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells raise this event with RowIndex -1, and there is no data row to read for
            // them.
            if (e.RowIndex < 0)
            {
                return;
            }

            string itemNo = string.Empty;
            string itemNos = string.Empty;
            DataTable dt = null;
            // Set to true when the new value equals _backUpData after both are turned into
            // strings, or when a lookup code is cleared. It stops the change flag, footer refresh
            // and row EndEdit at the end of the method.
            bool isSameValue = false; // 值未发生改变

            DataGridViewColumn col = this.dgvData.Columns[e.ColumnIndex];
            // The row is taken from the DefaultView of the sender's bound table by the grid row
            // index. The index therefore counts rows in view order, not in the table's storage
            // order.
            DataRowView drv = ((sender as DataGridView).DataSource as DataTable).DefaultView[e.RowIndex];

            // The edited cell is kept in fields so code outside this handler knows which cell was
            // last edited.
            this._curRIndex = e.RowIndex;
            this._curCIndex = e.ColumnIndex;

            if (FrmProm != null)
            {
                // bTipChoose is cleared on every edit. The spec_price case sets it to true only
                // while its Yes/No prompt is open.
                FrmProm.bTipChoose = false;
            }

            switch (col.Name)
            {
                case "valid_day_mode":
                    {
                        // Validity mode only has an effect on SendGift rows. On other row types
                        // the switch is left with isSameValue false, so the change flag is still
                        // set.
                        if (this._typeFlag != PromDataType.SendGift) break;
                        string strSrc = SISString.Str2Str(SISString.TryStr(this._backUpData));//原始值
                        string strValue = SISString.Str2Str(SISString.TryStr(drv[col.Name]));//设置值
                        if (strSrc == strValue) { isSameValue = true; break; }

                        // Mode "0" means a number of days. valid_day and start_day become
                        // editable, the fixed date range is locked and cleared, and valid_day gets
                        // a default of 30. Any other mode unlocks the fixed dates and clears the
                        // day fields.
                        if (strValue == "0")
                        {
                            this.LockColumn(false, "valid_day");
                            this.LockColumn(false, "start_day");
                            this.LockColumn(true, "valid_begin_date");
                            this.LockColumn(true, "valid_end_date");
                            drv["valid_begin_date"] = DBNull.Value;
                            drv["valid_end_date"] = DBNull.Value;
                            drv["valid_day"] = 30;
                        }
                        else
                        {
                            this.LockColumn(true, "valid_day");//锁定列不允许输入
                            this.LockColumn(true, "start_day");//锁定列不允许输入
                            this.LockColumn(false, "valid_begin_date");
                            this.LockColumn(false, "valid_end_date");
                            drv["valid_day"] = DBNull.Value;
                            // start_day is written only when the grid has that column, while
                            // valid_day above is written without a check.
                            if (this.dgvData.Columns.Contains("start_day"))
                            {
                                drv["start_day"] = DBNull.Value;
                            }
                        }
                    }
                    break;
                case "gift_type":
                    {
                        // Here the unchanged-value check runs before the SendGift check. So an
                        // unchanged gift type is marked as unchanged on any row type.
                        if (SISString.Str2Str(SISString.TryStr(this._backUpData)) == SISString.Str2Str(SISString.TryStr(drv[col.Name]))) { isSameValue = true; break; }
                        if (this._typeFlag != PromDataType.SendGift) break;
                        this.setGiftTypeDefaultValue(e.RowIndex);
                    }
                    break;
                case "item_clsno":
                    {
                        if (SISString.Str2Str(SISString.TryStr(this._backUpData)) == SISString.Str2Str(SISString.TryStr(drv[col.Name]))) { isSameValue = true; break; }

                        // The class number is trimmed before the lookup, so surrounding spaces do
                        // not cause a miss.
                        itemNo = SISString.Str2Str(drv["item_clsno"].ToString().Trim());

                        // Clearing the class number blanks its name and returns at once. The
                        // change flag, footer refresh and Enter handling at the end of the method
                        // are skipped.
                        if (itemNo == "")
                        {
                            drv["item_clsname"] = "";
                            return;
                        }

                        // Only the first returned row is used, and its item_clsname fills the name
                        // column.
                        dt = _bll.GetItemClsInfo(itemNo);
                        if (dt == null || dt.Rows.Count == 0)
                        {
                            MsgBox.Show("类别[" + itemNo + "]不存在！");
                            // The rejected value is replaced by the backup, and AcceptChanges
                            // makes that the committed value. Focus then goes back to the same
                            // cell so the user can type again.
                            drv["item_clsno"] = this._backUpData;
                            this.dgvData.DtSource.AcceptChanges();
                            this.dgvDataCellFocus(e.RowIndex, e.ColumnIndex);
                            return;
                        }
                        drv["item_clsname"] = dt.Rows[0]["item_clsname"].ToString().Trim();

                        // A valid entry in the last grid row appends a new blank row, but only
                        // while adding is enabled, so entry can go on without a separate click.
                        if (btnAdd.Enabled && e.RowIndex == this.dgvData.RowCount - 1)
                        {
                            AddNew();
                        }
                    }
                    break;
                case "brand_no":
                    {
                        if (SISString.Str2Str(SISString.TryStr(this._backUpData)) == SISString.Str2Str(SISString.TryStr(drv[col.Name]))) { isSameValue = true; break; }

                        itemNo = SISString.Str2Str(drv["brand_no"].ToString().Trim());
                        // Unlike the class case, an empty brand breaks with isSameValue true. The
                        // Enter-driven focus step at the end still runs, but the row is not marked
                        // as changed.
                        if (itemNo == "")
                        {
                            drv["brand_name"] = "";
                            isSameValue = true;
                            break;
                        }

                        dt = _bll.GetItemBrandInfo(itemNo);
                        if (dt == null || dt.Rows.Count == 0)
                        {
                            MsgBox.Show("品牌[" + itemNo + "]不存在！");
                            drv["brand_no"] = this._backUpData;
                            this.dgvData.DtSource.AcceptChanges();
                            this.dgvDataCellFocus(e.RowIndex, e.ColumnIndex);
                            return;
                        }
                        // The lookup names its column item_brandname, but the value goes into the
                        // grid's brand_name column.
                        drv["brand_name"] = dt.Rows[0]["item_brandname"].ToString().Trim();

                        if (btnAdd.Enabled && e.RowIndex == this.dgvData.RowCount - 1)
                        {
                            AddNew();
                        }
                    }
                    break;
                case "rate":
                    {
                        if (SISString.Str2Str(SISString.TryStr(this._backUpData)) == SISString.Str2Str(SISString.TryStr(drv[col.Name]))) { isSameValue = true; break; }
                        // Rate is checked and used in calculations only for MainItem rows.
                        if (this._typeFlag != PromDataType.MainItem) break;
                        decimal dRate = SISString.TryDec(drv["rate"].ToString().Trim());
                        // The check accepts every value from 0 to 1 inclusive. For example, 1.2
                        // and -0.1 are rejected, and 0.85 passes.
                        if (dRate < 0 || dRate > 1)
                        {
                            MsgBox.Show("折扣值必须在0-1之间(不含1)！");
                            // Assigning null to a DataRow field throws, so a missing backup is
                            // turned into DBNull before it is written back.
                            if (this._backUpData == null)
                                this._backUpData = DBNull.Value;
                            drv["rate"] = this._backUpData;
                            this.dgvDataCellFocus(e.RowIndex, e.ColumnIndex);
                            return;
                        }

                        // When the special price is read-only it is derived from the rate: rate
                        // 0.8 with sale_price 12.50 gives 10.00 under a two-decimal AmountFormat.
                        if (this.dgvData.Columns.Contains("spec_price") &&
                            this.dgvData.Columns["spec_price"].ReadOnly)//如果特价只读 则按折扣值算特价
                        {
                            drv["spec_price"] = (SISString.TryDec(dRate * SISString.TryDec(drv["sale_price"].ToString().Trim()))).
                                ToString(this._spCon.SParam.AmountFormat);
                        }

                        if (this.dgvData.Columns.Contains("profit_rate") &&
                            this.dgvData.Columns.Contains("in_price"))
                        {
                            // The profit rate is (spec - in) / spec, rounded to four places
                            // through the "#0.0000" format. For example, spec 10 and in 7.5 give
                            // 0.2500. A zero spec price stores DBNull so there is no division by
                            // zero.
                            decimal dSpecPrice = SISString.TryDec(drv["spec_price"]);
                            decimal dInPrice = SISString.TryDec(drv["in_price"]);
                            if (dSpecPrice != 0)
                            {
                                drv["profit_rate"] = SISString.TryDec(((dSpecPrice - dInPrice) / dSpecPrice).ToString("#0.0000"));
                            }
                            else
                            {
                                drv["profit_rate"] = DBNull.Value;
                            }
                        }
                    }
                    break;
                case "dec_rate":
                    {
                        if (SISString.Str2Str(SISString.TryStr(this._backUpData)) == SISString.Str2Str(SISString.TryStr(drv[col.Name]))) { isSameValue = true; break; }
                        if (this._typeFlag != PromDataType.MainItem) break;
                        decimal dRate = SISString.TryDec(drv["dec_rate"].ToString().Trim());
                        // The concession rate has only a lower bound of 0; any positive value is
                        // accepted.
                        if (dRate < 0)
                        {
                            MsgBox.Show("联营扣率必须大于或等于0！");
                            if (this._backUpData == null)
                                this._backUpData = DBNull.Value;
                            drv["dec_rate"] = this._backUpData;
                            this.dgvDataCellFocus(e.RowIndex, e.ColumnIndex);
                            return;
                        }
                    }
                    break;
                case "item_no":
                    {

                        if (SISString.Str2Str(SISString.TryStr(this._backUpData)) == SISString.Str2Str(SISString.TryStr(drv[col.Name]))) { isSameValue = true; break; }

                        // itemNos keeps the text as typed, for error messages. itemNo is replaced
                        // as a barcode, a like-search or the chooser turns the input into a real
                        // item number.
                        itemNos = SISString.Str2Str(drv["item_no"].ToString());
                        itemNo = itemNos;
                        // nTrace counts how many times itemNo has been replaced. After any
                        // replacement, a failed direct lookup ends with an error instead of
                        // searching again, which keeps the loop from running forever.
                        int nTrace = 0; //跟踪过程变量

                        // Clearing the item number blanks the five fixed fields. The optional
                        // price, rate and stock fields are cleared only when the grid has those
                        // columns.
                        if (itemNos == "")
                        {
                            drv["item_name"] = "";
                            drv["item_subno"] = "";
                            drv["unit_no"] = "";
                            drv["item_size"] = "";
                            drv["sale_price"] = System.DBNull.Value;
                            if (this.dgvData.Columns.Contains("in_price"))
                            {
                                drv["in_price"] = System.DBNull.Value;
                            }
                            if (this.dgvData.Columns.Contains("profit_rate"))
                            {
                                drv["profit_rate"] = System.DBNull.Value;
                            }
                            if (this.dgvData.Columns.Contains("spec_price"))
                            {
                                drv["spec_price"] = System.DBNull.Value;
                            }
                            if (this.dgvData.Columns.Contains("dec_rate"))
                            {
                                drv["dec_rate"] = System.DBNull.Value;
                            }
                            if (this.dgvData.Columns.Contains("base_rate"))
                            {
                                drv["base_rate"] = System.DBNull.Value;
                            }
                            if (this.dgvData.Columns.Contains("stock_qty"))
                            {
                                drv["stock_qty"] = System.DBNull.Value;
                            }
                            break;
                        }

                        // Each pass looks up itemNo directly. On a miss it tries, in order, a
                        // barcode lookup, a like-search and, for several matches, a chooser
                        // dialog. Each of these sets itemNo and loops back for a direct lookup.
                        while (true)
                        {
                            string inBranchNo = string.Empty;
                            // The default lookup branch is BranchNo when the lowercased ProductId
                            // appears anywhere in this slash-separated list, and StockNo
                            // otherwise.
                            if ("hbposepro/hbposev9/estore10/hbposv10/hbfsv10/issbakev10".IndexOf(this._spCon.SParam.ProductId.ToLower()) >= 0)
                            {
                                inBranchNo = this._spCon.SParam.BranchNo;
                            }
                            else
                            {
                                inBranchNo = this._spCon.SParam.StockNo;
                            }


                            if (FrmProm != null && !string.IsNullOrEmpty(FrmProm.TxtBranchList.Text))
                            {
                                // The first non-blank entry in the pipe-separated branch list
                                // replaces the default. For example, "|0102|0103" gives "0102".
                                // The appended "|" only adds a trailing empty entry, which the
                                // blank check skips.
                                string[] branch = (FrmProm.TxtBranchList.Text.Trim() + "|").Split(new char[] { '|' });
                                if (branch != null && branch.Length > 0)
                                {
                                    for (int iBranch = 0; iBranch < branch.Length; iBranch++)
                                    { 
                                        if (SISString.Str2Str(branch[iBranch]).Trim().Length > 0)
                                        { 
                                            inBranchNo = branch[iBranch].Trim();
                                            break;
                                        }
                                    }
                                }

                                // For the listed product ids, the chosen branch is cut to the
                                // length of BranchNo. With BranchNo "01", the entry "0102" becomes
                                // "01".
                                if ("hbposepro/hbposev9/estore10/hbposv10/hbfsv10/issbakev10".IndexOf(this._spCon.SParam.ProductId.ToLower()) >= 0)
                                {
                                    if (inBranchNo.Length > 0 && inBranchNo.Length > this._spCon.SParam.BranchNo.Length)
                                        inBranchNo = inBranchNo.Substring(0, this._spCon.SParam.BranchNo.Length);
                                }
                            }
                            // The lookup is filtered by ItemStatusSQL, so an item outside the
                            // allowed statuses counts as not found.
                            dt = this._bll.GetItemInfo(itemNo, inBranchNo, this._spCon.SParam.ItemStatusSQL);

                            if (dt != null && dt.Rows.Count > 0)
                            {
                                // 不能重复输入相同商品
                                if (this._typeFlag == PromDataType.JoinItem ||
                                    this._typeFlag == PromDataType.SendItem ||
                                    (this._typeFlag == PromDataType.MainItem && "PSI/PTI/PEI/DDI".IndexOf(this._ruleNo) >= 0))
                                {
                                    // Duplicates are refused for JoinItem and SendItem rows, and
                                    // for MainItem rows whose rule code appears in the listed
                                    // rules. The view is copied so that row indexes match the grid
                                    // order.
                                    DataTable dt2 = dgvData.DtSource.DefaultView.ToTable();

                                    int iRow = 0; //重复行号
                                    // The comparison uses the item number that was found, not the
                                    // typed text, so a barcode for an item already in the grid is
                                    // caught as well.
                                    string itemno = SISString.Str2Str(dt.Rows[0]["item_no"].ToString().Trim());
                                    if (dt2 != null)
                                    {
                                        iRow = 0;
                                        for (int j = 0; j < dt2.Rows.Count; j++)
                                        {
                                            if (j != e.RowIndex && SISString.Str2Str(dt2.Rows[j]["item_no"].ToString()).ToLower() == itemno.ToLower())
                                            {
                                                // iRow is one-based because it is shown to the user.
                                                // A match at index 3 is reported as row 4.
                                                iRow = j + 1;
                                                break;
                                            }
                                        }

                                        // A match on the row being edited is not a duplicate. That
                                        // row is skipped, so a duplicate that lies above or below
                                        // the current row is reported.
                                        if (iRow > 0 && iRow - 1 != e.RowIndex)
                                        {
                                            MsgBox.Show(string.Format("编码为[{0}]的商品已存在第[{1}]行，不允许重复输入!", itemno, iRow));
                                            // The duplicate is replaced by the backup value and
                                            // committed, so the grid keeps its earlier item.
                                            drv["item_no"] = this._backUpData;
                                            this.dgvData.DtSource.AcceptChanges();
                                            this.dgvDataCellFocus(e.RowIndex, e.ColumnIndex);
                                            return;
                                        }
                                    }
                                }

                                // The price-adjustment display needs a listed rule, the
                                // AdjustPriceShow setting, and an exact, case-sensitive ProductId
                                // match. The branch choice above matches ProductId
                                // case-insensitively.
                                if ("PSI/PTI/PEI/PGI/PQI".IndexOf(this._ruleNo) >= 0 &&
                                    this._spCon.SParam.AdjustPriceShow &&
                                    this._spCon.SParam.ProductId == "hbposv10")
                                {
                                    AdjustPriceShow(SISString.Str2Str(dt.Rows[0]["item_no"].ToString().Trim()));
                                }

                                // The stored item number is the one found, so a scanned barcode or
                                // a partial code is replaced by the real item number.
                                drv["item_no"] = SISString.Str2Str(dt.Rows[0]["item_no"].ToString().Trim());
                                drv["item_subno"] = SISString.Str2Str(dt.Rows[0]["item_subno"].ToString().Trim());
                                drv["item_name"] = SISString.Str2Str(dt.Rows[0]["item_name"].ToString().Trim());
                                drv["unit_no"] = SISString.Str2Str(dt.Rows[0]["unit_no"].ToString().Trim());
                                drv["item_size"] = SISString.Str2Str(dt.Rows[0]["item_size"].ToString().Trim());
                                // sale_price is stored as text formatted with AmountFormat, not as
                                // a decimal.
                                drv["sale_price"] = SISString.TryDec(dt.Rows[0]["sale_price"].ToString().Trim()).ToString(this._spCon.SParam.AmountFormat); 
                                if (this.dgvData.Columns.Contains("base_rate"))
                                {
                                    drv["base_rate"] = dt.Rows[0]["sup_ly_rate"];
                                }
                                if (this.dgvData.Columns.Contains("in_price"))
                                {
                                    drv["in_price"] = SISString.TryDec(dt.Rows[0]["in_price"].ToString().Trim()).ToString(this._spCon.SParam.AmountFormat); 
                                }
                                if (this.dgvData.Columns.Contains("profit_rate") &&
                                    this.dgvData.Columns.Contains("in_price"))
                                {
                                    // For a new item the profit rate is worked out from
                                    // sale_price. For example, sale 20 and in 15 give 0.2500; a
                                    // zero sale price stores DBNull.
                                    decimal dSpecPrice = SISString.TryDec(drv["sale_price"]);
                                    decimal dInPrice = SISString.TryDec(drv["in_price"]);
                                    if (dSpecPrice != 0)
                                    {
                                        drv["profit_rate"] = SISString.TryDec(((dSpecPrice - dInPrice) / dSpecPrice).ToString("#0.0000"));
                                    }
                                    else
                                    {
                                        drv["profit_rate"] = DBNull.Value;
                                    }
                                }
                                // An editable special price starts out equal to the sale price. A
                                // read-only one is left for the rate case to derive.
                                if (this.dgvData.Columns.Contains("spec_price") &&
                                    !this.dgvData.Columns["spec_price"].ReadOnly)
                                { 
                                    drv["spec_price"] = SISString.TryDec(dt.Rows[0]["sale_price"].ToString().Trim()).ToString(this._spCon.SParam.AmountFormat); 
                                }
                                // The time columns are reset to midnight only when ExistsCol finds
                                // them.
                                if (this.ExistsCol("begin_time"))
                                {
                                    drv["begin_time"] = "00:00:00";
                                }
                                if (this.ExistsCol("end_time"))
                                {
                                    drv["end_time"] = "00:00:00";
                                }
                                if (this._typeFlag == PromDataType.JoinItem)
                                {
                                    // The E or F flag of a JoinItem row follows the radio button
                                    // checked when the item is entered.
                                    drv["flag"] = (this.rbExtItem.Checked ? "E" : "F");
                                }

                                // For these rules, each MainItem row goes through a cost-price
                                // reminder, a check against an existing special price, and a stock
                                // quantity lookup.
                                if (this._ruleNo == "PSI" ||
                                    this._ruleNo == "PTI" ||
                                    this._ruleNo == "PQI" ||
                                    this._ruleNo == "PGI" ||
                                    this._ruleNo == "PEI")
                                {
                                    if (this._typeFlag == PromDataType.MainItem)
                                    {
                                        string branchNos = string.Empty;  //当前的门店
                                        string tmpmsg = string.Empty;
                                        // Without FrmProm, the branch list is empty and both dates
                                        // are the current time.
                                        DateTime tmpbegin = System.DateTime.Now;
                                        DateTime tmpend = System.DateTime.Now;
                                        int ret = 0;               //返回值
                                        decimal price = -1;        //成本价
                                        if (FrmProm != null)
                                        {
                                            branchNos = FrmProm.TxtBranchList.Text;
                                            tmpbegin = FrmProm.DtStart;
                                            tmpend = FrmProm.DtEnd;
                                        }
                                        // The call returns a message, a code and a cost price
                                        // through its ref parameters. The message is shown only
                                        // when the code is 1 and the message is not empty.
                                        _bll.GetPromInPriceRemind(branchNos, itemNo, tmpbegin, tmpend, ref tmpmsg, ref ret, ref price);
                                        if (ret == 1 && tmpmsg != "")
                                        {
                                            MsgBox.Show(tmpmsg);
                                            // price starts at -1, so in_price and the profit rate
                                            // are replaced only when the call returned a
                                            // non-negative cost.
                                            if (price >= 0)
                                            {
                                                if (this.dgvData.Columns.Contains("in_price"))
                                                {
                                                    drv["in_price"] = price.ToString(this._spCon.SParam.AmountFormat);
                                                }
                                                if (this.dgvData.Columns.Contains("profit_rate") &&
                                                    this.dgvData.Columns.Contains("in_price"))
                                                {
                                                    decimal dSpecPrice = SISString.TryDec(drv["sale_price"]);
                                                    decimal dInPrice = price;
                                                    if (dSpecPrice != 0)
                                                    {
                                                        drv["profit_rate"] = SISString.TryDec(((dSpecPrice - dInPrice) / dSpecPrice).ToString("#0.0000"));
                                                    }
                                                    else
                                                    {
                                                        drv["profit_rate"] = DBNull.Value;
                                                    }
                                                }
                                            }
                                        }

                                        string msg = "";
                                        // A non-empty message asks the user whether to keep the
                                        // item.
                                        _bll.GetCurSpecPrice(branchNos, itemNo, tmpbegin, out msg);
                                        if (msg.Length > 0)
                                        {
                                            // Answering No blanks the whole row, including
                                            // item_no, instead of restoring the backup value. The
                                            // empty row is then committed and focus goes back to
                                            // the cell.
                                            if (MsgBox.ShowYesNo(msg) == DialogResult.No)
                                            {
                                                drv["item_no"] = "";
                                                drv["item_name"] = "";
                                                drv["item_subno"] = "";
                                                drv["unit_no"] = "";
                                                drv["item_size"] = "";
                                                drv["sale_price"] = System.DBNull.Value;
                                                if (this.dgvData.Columns.Contains("in_price"))
                                                {
                                                    drv["in_price"] = System.DBNull.Value;
                                                }
                                                if (this.dgvData.Columns.Contains("profit_rate"))
                                                {
                                                    drv["profit_rate"] = System.DBNull.Value;
                                                }
                                                if (this.dgvData.Columns.Contains("spec_price"))
                                                {
                                                    drv["spec_price"] = System.DBNull.Value;
                                                }
                                                if (this.dgvData.Columns.Contains("dec_rate"))
                                                {
                                                    drv["dec_rate"] = System.DBNull.Value;
                                                }
                                                if (this.dgvData.Columns.Contains("base_rate"))
                                                {
                                                    drv["base_rate"] = System.DBNull.Value;
                                                }
                                                if (this.dgvData.Columns.Contains("stock_qty"))
                                                {
                                                    drv["stock_qty"] = System.DBNull.Value;
                                                }
                                                this.dgvData.DtSource.AcceptChanges();
                                                this.dgvDataCellFocus(e.RowIndex, e.ColumnIndex);
                                                return;
                                            }
                                        }

                                        if (this.dgvData.Columns.Contains("stock_qty"))
                                        {

                                            // Stock is read for FrmProm.StockQtyBranch. A null or
                                            // missing branch becomes an empty string.
                                            string brs = FrmProm != null ? FrmProm.StockQtyBranch : "";
                                            if (string.IsNullOrEmpty(brs))
                                            {
                                                brs = "";
                                            }
                                            // The item number is passed as a one-entry quoted list
                                            // with single quotes doubled: O'K becomes ('O''K').
                                            DataTable dtQty = _bll.GetStockQty(brs, "('" + itemNo.Replace("'", "''") + "')", this._spCon.SParam.zbBranchNo.Length, this._spCon.SParam.ProductId);
                                            if (dtQty != null && dtQty.Rows.Count > 0)
                                            {
                                                drv["stock_qty"] = dtQty.Rows[0]["stock_qty"];
                                            }
                                            else
                                            {
                                                // When no stock row comes back, the quantity is set
                                                // to 0 rather than left empty.
                                                drv["stock_qty"] = 0;
                                            }
                                        }

                                        
                                    }
                                }

                                // A new row is appended after the last grid row is filled. For
                                // JoinItem rows, focus also moves to the same column of that new
                                // row.
                                if (btnAdd.Enabled && e.RowIndex == this.dgvData.RowCount - 1)
                                {
                                    AddNew();
                                    if (this._typeFlag == PromDataType.JoinItem)
                                    {
                                        this.dgvDataCellFocus(this.dgvData.RowCount - 1, e.ColumnIndex);
                                    }
                                }

                                // This break leaves the while loop after a successful fill; the
                                // break after the loop then leaves the switch.
                                break;
                            }
                            else
                            {
                                // A miss after an earlier replacement means the resolved number is
                                // no longer valid. The typed text is reported, the backup is
                                // restored and committed, and focus returns to the cell.
                                if (nTrace > 0)
                                {
                                    MsgBox.Show("商品[" + itemNos + "]，不存在或非正常状态，请重新输入！");
                                    drv["item_no"] = this._backUpData;
                                    this.dgvData.DtSource.AcceptChanges();
                                    this.dgvDataCellFocus(e.RowIndex, e.ColumnIndex);
                                    return;
                                }

                                // A barcode hit replaces itemNo with the item's real number, and
                                // the loop runs the direct lookup again.
                                dt = this._bll.GetItemInfoByBarcode(itemNo, inBranchNo, this._spCon.SParam.ItemStatusSQL);
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    nTrace++;
                                    itemNo = SISString.Str2Str(dt.Rows[0]["item_no"].ToString());
                                    continue;
                                }
                                else
                                {
                                    BDItemInfoBll bi = new BDItemInfoBll(this._helper);
                                    // iRet is the number of like-matches, and the out parameter
                                    // gives itemNo for a single match. For zero or fewer the input
                                    // is rejected, for one it is used, and for more the chooser is
                                    // opened.
                                    int iRet = bi.GetItemNumByLike(itemNo, "PS", this._spCon.SParam.ItemStatusSQL, out itemNo);
                                    
                                    if (iRet <= 0)
                                    {
                                        MsgBox.Show("商品[" + itemNos + "]，不存在或非正常状态，请重新输入！");
                                        drv["item_no"] = this._backUpData;
                                        this.dgvData.DtSource.AcceptChanges();
                                        this.dgvDataCellFocus(e.RowIndex, e.ColumnIndex);
                                        return;
                                    }
                                    else if (iRet == 1)
                                    {
                                        nTrace++;
                                        continue;
                                    }
                                    else
                                    {
                                        // The chooser gets the typed text, the "PS" code, the Prom
                                        // interface flag and the stock branch, and its Item_No is
                                        // the result.
                                        FrmItemChoose frm = new FrmItemChoose(itemNos, "PS", InterfaceFlag.Prom, FrmProm != null ? FrmProm.StockQtyBranch : "");
                                        frm.ShowDialog();
                                        itemNo = frm.Item_No;

                                        // When no item is chosen, the backup is written back
                                        // without AcceptChanges and the method returns, so no
                                        // change is flagged.
                                        if (string.IsNullOrEmpty(itemNo))
                                        {
                                            itemNo = "";
                                            drv["item_no"] = this._backUpData;
                                            return;
                                        }
                                        else
                                        {
                                            nTrace++;
                                            continue;
                                        }

                                    }
                                }
                            }
                        }
                    }
                    break;
                case "icb_type":
                    {
                        // A new type clears the code and name, because a code is looked up by
                        // class or by brand depending on the type.
                        if (SISString.Str2Str(SISString.TryStr(this._backUpData)) == SISString.Str2Str(SISString.TryStr(drv[col.Name]))) { isSameValue = true; break; }
                        drv["icb_no"] = "";
                        drv["icb_name"] = "";
                    }
                    break;
                case "icb_no":
                    {
                        if (SISString.Str2Str(SISString.TryStr(this._backUpData)) == SISString.Str2Str(SISString.TryStr(drv[col.Name]))) { isSameValue = true; break; }
                        string icbtype = SISString.Str2Str(SISString.TryStr(drv["icb_type"]));

                        itemNo = SISString.Str2Str(SISString.TryStr(drv["icb_no"]));

                        // An empty code clears only the name and skips the type check and the
                        // lookup.
                        if (itemNo == "")
                        {
                            drv["icb_name"] = "";
                            isSameValue = true;
                            break;
                        }
                        
                        // C looks the code up as a class and B as a brand. Any other type rejects
                        // the code until a type is chosen.
                        if (icbtype != "C" && icbtype != "B")
                        {
                            MsgBox.Show("请先选择类型！");
                            drv["icb_no"] = this._backUpData;
                            this.dgvDataCellFocus(e.RowIndex, e.ColumnIndex);
                            return;
                        }
                        if (icbtype == "C")
                        {
                            dt = _bll.GetItemClsInfo(itemNo);
                            if (dt == null || dt.Rows.Count == 0)
                            {
                                MsgBox.Show("类别[" + itemNo + "]不存在！");
                                drv["icb_no"] = this._backUpData;
                                this.dgvDataCellFocus(e.RowIndex, e.ColumnIndex);
                                return;
                            }
                            drv["icb_name"] = dt.Rows[0]["item_clsname"].ToString().Trim();
                        }
                        else
                        {
                            dt = _bll.GetItemBrandInfo(itemNo);
                            if (dt == null || dt.Rows.Count == 0)
                            {
                                MsgBox.Show("品牌[" + itemNo + "]不存在！");
                                drv["icb_no"] = this._backUpData;
                                this.dgvDataCellFocus(e.RowIndex, e.ColumnIndex);
                                return;
                            }
                            drv["icb_name"] = dt.Rows[0]["item_brandname"].ToString().Trim();
                        }
                    }
                    break;
                case "spec_price":
                    {
                        if (SISString.Str2Str(SISString.TryStr(this._backUpData)) == SISString.Str2Str(SISString.TryStr(drv[col.Name]))) { isSameValue = true; break; }
                        // A special price above the sale price asks for confirmation. No restores
                        // the backup value, and Yes keeps the higher price.
                        decimal priceSale = SISString.TryDec(drv["sale_price"].ToString());
                        decimal priceSpec = SISString.TryDec(drv["spec_price"].ToString());
                        if (priceSpec > priceSale)
                        {
                            if (this.FrmProm != null) 
                            {
                                this.FrmProm.bTipChoose = true;
                            }
                            if (MsgBox.Show("新价大于原价，是否继续输入?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                drv["spec_price"] = this._backUpData;
                            }
                            if (this.FrmProm != null) 
                            {
                                this.FrmProm.bTipChoose = false;
                            }
                        }

                        // The profit rate is recomputed from whatever spec_price holds after the
                        // prompt, whether the new or the restored value.
                        if (this.dgvData.Columns.Contains("profit_rate") &&
                            this.dgvData.Columns.Contains("in_price"))
                        {
                            decimal dSpecPrice = SISString.TryDec(drv["spec_price"]);
                            decimal dInPrice = SISString.TryDec(drv["in_price"]);
                            if (dSpecPrice != 0)
                            {
                                drv["profit_rate"] = SISString.TryDec(((dSpecPrice - dInPrice) / dSpecPrice).ToString("#0.0000"));
                            }
                            else
                            {
                                drv["profit_rate"] = DBNull.Value;
                            }
                        }
                    }
                    break;
                case "limit_vip":
                    {
                        if (SISString.Str2Str(SISString.TryStr(this._backUpData)) == SISString.Str2Str(SISString.TryStr(drv[col.Name]))) { isSameValue = true; break; }
                        // The limit checks run only when both limit columns exist and the rule
                        // code appears in the PQI/PGI list.
                        if (this.dgvData.Columns.Contains("limit_vip") && this.dgvData.Columns.Contains("limit") &&
                            "PQI/PGI".IndexOf(this._ruleNo) >= 0)
                        {
                            decimal dLimitVip = SISString.TryDec(drv["limit_vip"].ToString());
                            decimal dLimit = SISString.TryDec(drv["limit"].ToString());

                            if (dLimitVip < 0)
                            {
                                MsgBox.Show(string.Format("每会员限次不能小于0!"));
                                drv["limit_vip"] = this._backUpData;
                                this.dgvData.DtSource.AcceptChanges();
                                this.dgvDataCellFocus(e.RowIndex, e.ColumnIndex);
                                return;
                            } 
                             
                            // The daily limit may not exceed the per-member limit when that limit
                            // is above zero. For example, limit 5 with limit_vip 3 is rejected,
                            // while limit_vip 0 accepts any limit.
                            if (dLimit > dLimitVip &&
                                dLimitVip > 0)
                            {
                                MsgBox.Show(string.Format("会员每日限次不允许大于每会员限次!"));
                                drv["limit_vip"] = this._backUpData;
                                this.dgvData.DtSource.AcceptChanges();
                                this.dgvDataCellFocus(e.RowIndex, e.ColumnIndex);
                                return;
                            } 
                        }
                    }
                    break;
                case "limit":
                    {
                        if (SISString.Str2Str(SISString.TryStr(this._backUpData)) == SISString.Str2Str(SISString.TryStr(drv[col.Name]))) { isSameValue = true; break; }
                        if (this.dgvData.Columns.Contains("limit_vip") && this.dgvData.Columns.Contains("limit") &&
                            "PQI/PGI".IndexOf(this._ruleNo) >= 0)
                        {
                            decimal dLimitVip = SISString.TryDec(drv["limit_vip"].ToString());
                            decimal dLimit = SISString.TryDec(drv["limit"].ToString());

                            // A negative daily limit is rejected before the two limits are
                            // compared.
                            if (dLimit < 0)
                            {
                                MsgBox.Show(string.Format("会员每日限次不能小于0!"));
                                drv["limit"] = this._backUpData;
                                this.dgvData.DtSource.AcceptChanges();
                                this.dgvDataCellFocus(e.RowIndex, e.ColumnIndex);
                                return;
                            }

                            // This is the same comparison as in the limit_vip case, so editing
                            // either value keeps limit no greater than a positive limit_vip.
                            if (dLimit > dLimitVip &&
                                dLimitVip > 0)
                            {
                                MsgBox.Show(string.Format("会员每日限次不允许大于每会员限次!"));
                                drv["limit"] = this._backUpData;
                                this.dgvData.DtSource.AcceptChanges();
                                this.dgvDataCellFocus(e.RowIndex, e.ColumnIndex);
                                return;
                            }
                        }
                    }
                    break;
            }

            if (!isSameValue)
            {
                this._isChange = true;
                // The footer totals are recalculated from the current view, so they include the
                // values just filled in.
                this.dgvData.FooterDataRefresh(this.dgvData.DtSource.DefaultView);
                this.dgvData.Refresh();
                // Ending the row view edit commits the fields written in this handler to the
                // underlying row.
                drv.EndEdit();
            }

            bool isPressEnter = false;
            if (FrmProm != null)
            {
                isPressEnter = this.FrmProm.bPressEnter;
            }
            // Enter moves focus on only when _isFormula is false and IsNetCall is not "1".
            // Otherwise the grid's normal handling applies.
            if (this._isFormula == false && _spCon.SParam.IsNetCall != "1")
            {
                if (isPressEnter)
                {
                    try
                    {
                        // ProcessCellFocus runs on a thread-pool task. The catch only covers
                        // errors in starting the task, not exceptions thrown inside
                        // ProcessCellFocus.
                        Task.Factory.StartNew(() =>
                            {
                                ProcessCellFocus();
                            });
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog("异步调用焦点处理函数出错：" + ex.Message, false);
                    }
                }
            }
        }

        /// <summary>
        /// 导出促销单货号
        /// </summary>
        /// <param name="saveFileName"></param>
        /// <param name="isQty">是否导出数量</param>
        private void ExportData(string saveFileName, bool isQty)
        {
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                // FileMode.Create replaces any file that already exists at the path.
                fs = new FileStream(saveFileName, FileMode.Create, FileAccess.Write);
                sw = new StreamWriter(fs);
                string itemNo = string.Empty;
                string itemQty = string.Empty;
                // Rows are read from the table in storage order, not the view's sort order, and
                // rows without an item number are skipped.
                foreach (DataRow dr in dgvData.DtSource.Rows)
                {
                    itemNo = SISString.TryStr(dr["item_no"]);
                    if (itemNo == string.Empty) continue;

                    if (isQty)
                    {

                    }
                    else
                    {
                        // Each line is an item number followed by a tab. When GetDataImportTxt
                        // reads such a line, it splits into two fields, the second one empty.
                        sw.WriteLine(itemNo + "\t");
                    }
                }

                // The writer is flushed and both streams are closed before the success message. On
                // an exception, whichever stream was opened is closed and the error text is shown.
                sw.Flush();
                sw.Close();
                fs.Close();
                MsgBox.Show("导出货号成功！");
            }
            catch (Exception ex)
            {
                if (sw != null) sw.Close();
                if (fs != null) fs.Close();
                MsgBox.Show("导出货号失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 读取文本文件数据转成DataTable
        /// </summary>
        /// <returns></returns>
        private DataTable GetDataImportTxt(string fileName)
        {
            // A table is returned even after an error, holding the rows read before the failure.
            // Both importers name the price column "sepc_price", so callers must read that name.
            DataTable dtAll = new DataTable();
            FileStream fs = null;
            StreamReader sr = null;
            try
            {
                dtAll.Columns.Add("item_no", typeof(string));
                // The price column is typed decimal, so each value set below must convert to
                // decimal.
                dtAll.Columns.Add("sepc_price", typeof(decimal));

                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(fs);
                string lineString = string.Empty;
                string[] lineArr = null;
                while ((lineString = sr.ReadLine()) != null)
                {
                    // Lines that are empty or only whitespace are skipped. The fields of other
                    // lines are not trimmed.
                    if (lineString.Trim() == string.Empty) continue;
                    
                    // A tab takes precedence over commas. "1001,2.5" splits into two fields, while
                    // "1001\t2,5" splits only at the tab.
                    if (lineString.Contains("\t"))
                    {
                        lineArr = lineString.Split(new char[] { '\t' });
                    }
                    else
                    {
                        lineArr = lineString.Split(new char[] { ',' });
                    }

                    string barcode = string.Empty;  
                    decimal specPrice = -1;
                    DataRow dr = dtAll.NewRow();

                    // With one field, sepc_price stays DBNull rather than -1. With two fields, the
                    // second is parsed by TryDec. A line with three or more fields is dropped
                    // without a message.
                    if (lineArr.Length == 1)
                    {
                        barcode = lineArr[0];
                        dr["item_no"] = barcode;
                        dtAll.Rows.Add(dr);
                    }
                    else if (lineArr.Length == 2)
                    {
                        barcode = lineArr[0];
                        specPrice = SISString.TryDec(lineArr[1]);
                        dr["item_no"] = barcode;
                        dr["sepc_price"] = specPrice;
                        dtAll.Rows.Add(dr);
                    }  
                }

                sr.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                if (sr != null) sr.Close();
                if (fs != null) fs.Close();
                MsgBox.Show("txt导入异常：" + ex.Message);
            }

            return dtAll;
        }

        /// <summary>
        /// 读取Excel文件数据转成DataTable
        /// </summary>
        /// <returns></returns>
        private DataTable GetDataImportExcel(string fileName)
        {
            DataTable dtAll = new DataTable();
            System.Data.OleDb.OleDbConnection conn = null;
            System.Data.OleDb.OleDbDataAdapter da = null;

            try
            {
                dtAll.Columns.Add("item_no", typeof(string));
                dtAll.Columns.Add("sepc_price", typeof(decimal));

                // The Jet 4.0 provider with Excel 8.0 reads .xls workbooks. HDR=NO treats the
                // first row as data, and IMEX=1 reads mixed-type columns as text.
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties=\"Excel 8.0;HDR=NO;IMEX=1;\"";

                conn = new System.Data.OleDb.OleDbConnection(strConn);
                conn.Open();
                // Restricting the schema query to "Table" lists the worksheets. Only the first
                // name returned by the provider is read.
                DataTable dtSheetName = conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });

                // 获取Excel的表名
                string[] strTableNames = new string[dtSheetName.Rows.Count];
                for (int k = 0; k < dtSheetName.Rows.Count; k++)
                {
                    strTableNames[k] = dtSheetName.Rows[k]["TABLE_NAME"].ToString();
                }

                DataTable dtExcel = new DataTable();                //获取Excel指定Sheet表中的信息

                string strCom = "select * from [" + strTableNames[0] + "]";

                // The adapter builds its own connection from the same connection string; the open
                // conn is used only for the sheet list.
                da = new System.Data.OleDb.OleDbDataAdapter(strCom, strConn);
                dtExcel = new DataTable();
                da.Fill(dtExcel);
                if (dtExcel != null && dtExcel.Rows.Count > 0)
                {
                    for (int i = 0; i < dtExcel.Rows.Count; i++)
                    {
                        string barcode = string.Empty;
                        decimal specPrice = -1;
                        DataRow dr = dtAll.NewRow();

                        if (dtExcel.Columns.Count > 0)
                        {
                            // The first column holds the item number and blank cells are skipped.
                            // The price comes from the second column when there is one; otherwise
                            // it stays -1, unlike the text import, which leaves DBNull.
                            barcode = SISString.TryStr(dtExcel.Rows[i][0], "");
                            if (string.IsNullOrWhiteSpace(barcode)) continue;

                            if (dtExcel.Columns.Count > 1)
                            {
                                specPrice = SISString.TryDec(dtExcel.Rows[i][1]);
                            }
                            dr["item_no"] = barcode;
                            dr["sepc_price"] = specPrice;
                            dtAll.Rows.Add(dr);
                        }
                    }
                }
                // On success the connection is closed and the adapter disposed. The catch closes
                // and disposes whichever of them was created.
                conn.Close();
                da.Dispose();
            }
            catch (Exception ex)
            {
                if (da != null) da.Dispose();
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
                MsgBox.Show("xls导入异常：" + ex.Message);
            }

            // After an exception the table still holds any rows added before it, and the error has
            // already been shown.
            return dtAll;
        }
    }
}
