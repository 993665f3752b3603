/*
 * Handles the buttons and selection callback of a promotion detail grid, where every added row
 * goes into dgvData.DtSource. Rows come from an imported text or Excel file, from an item picker
 * dialog, or from a code search dialog. Import and picker rows share the same steps: pick the
 * stock branch, check for duplicates, confirm special prices, fill the row, assign row_id, then
 * possibly replace in_price with a minimum purchase price. The handlers share the control's
 * _typeFlag, _ruleNo and _isChange state, and read the branch list and promotion dates from
 * FrmProm. Delete, formula, column setup and relation-panel handlers, plus column helpers used for
 * focus and the expression editor, complete the set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace PubConsole
{
    public partial class UCPromData : UserControl
    {
        /// <summary>
        /// Imports item codes from a file into the grid, one row per code. Each code is looked up
        /// by item number, then sub number, then barcode. Codes that fail are collected in one
        /// message, and purchase price notices in a second; both are shown after the loop instead
        /// of one box per item.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Import only applies to item-type grids; category, brand and gift grids ignore the
            // button.
            if (_typeFlag != PromDataType.MainItem && _typeFlag != PromDataType.JoinItem && _typeFlag != PromDataType.SendItem)
            {
                return;
            }
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = @"文本文件|*.txt|Excel文件|*.xls";
            dlg.FilterIndex = 0;
            dlg.RestoreDirectory = true;
            dlg.Title = @"请选择要导入的文件";
            // For these rules, the title tells the user that a special price may follow the code
            // after a comma. The rule code is tested as a substring of the slash-joined list.
            if (_typeFlag == PromDataType.MainItem && "PSI/PTI/PEI/PGI/PQI".IndexOf(_ruleNo) >= 0)
            {
                dlg.Title = @"请选择要导入的文件（如需导入特价，请以逗号分隔）";
            }

            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                string filepath = dlg.FileName;
                // 货号/特价
                string exceptionList = string.Empty;
                // 多条码
                string msgList = string.Empty;
                string branch = string.Empty;
                string msg = string.Empty;
                // The dates default to now and are only replaced when a parent promotion form is
                // attached.
                DateTime dtStart = DateTime.Now;
                DateTime dtEnd = DateTime.Now;

                if (FrmProm != null)
                {
                    branch = FrmProm.TxtBranchList.Text;
                    dtStart = FrmProm.DtStart;
                    dtEnd = FrmProm.DtEnd;
                }

                DataTable dt = new DataTable();
                // Anything but a lowercase "txt" extension is read through the Excel path.
                if (dlg.FileName.Substring(filepath.LastIndexOf('.') + 1).ToString() != "txt")
                {
                    dt = GetDataImportExcel(filepath);
                }
                else
                {
                    dt = GetDataImportTxt(filepath);
                }

                // An empty or null table skips the loop, but the stock refresh and message steps
                // below still run.
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        #region 货号
                        // Both columns must exist in the imported table; if either is missing, the
                        // DataRow indexer throws and the outer catch reports the error.
                        string itemNo = SISString.TryStr(row["item_no"], "");  // 货号
                        decimal specPrice = SISString.TryDec(row["sepc_price"], 0); // 特价

                        // Blank codes are skipped without any message.
                        if (itemNo.Length > 0)
                        {
                             // Join and send item lists reject a code already in the grid and
                             // record it in the failure list. Main item lists allow repeats here.
                             if (_typeFlag == PromDataType.JoinItem || _typeFlag == PromDataType.SendItem) // 赠品
                             {                
                                // The search runs on a copy of the current view, so only rows the
                                // view shows are checked.
                                DataRow[] rows = dgvData.DtSource.DefaultView.ToTable().Select(string.Format(" item_no = '{0}'", itemNo)); // 查找是否存在
                                if (rows != null && rows.Length > 0) // 直接退出
                                {
                                    int index = dgvData.DtSource.Rows.IndexOf(rows[0]) + 1;
                                    if (exceptionList == "")
                                    {
                                        exceptionList = "商品[" + itemNo + "]在列表中已存在；";
                                    }
                                    else
                                    {
                                        exceptionList += "\r\n商品[" + itemNo + "]在列表中已存在；";
                                    }

                                    continue;
                                }
                            }

                            // 获取数据
                            string stockBranch = string.Empty;
                            // The default stock branch is BranchNo for the listed product ids and
                            // StockNo otherwise. The lowercased product id is matched as a
                            // substring.
                            if ("hbposepro/hbposev9/estore10/hbposv10/hbfsv10/issbakev10".IndexOf(_spCon.SParam.ProductId.ToLower()) >= 0)
                            {
                                stockBranch = _spCon.SParam.BranchNo;
                            }
                            else
                            {
                                stockBranch = _spCon.SParam.StockNo;
                            }
                            // When the promotion has a branch list, its first non-blank
                            // pipe-separated entry replaces the default. For example, "0101|0102"
                            // gives "0101".
                            if (FrmProm != null && !string.IsNullOrEmpty(FrmProm.TxtBranchList.Text))
                            {
                                string branchList = FrmProm.TxtBranchList.Text.Trim() + "|";
                                string[] branchArr = branchList.Split('|');
                                if (branchArr != null && branchArr.Length > 0)
                                {
                                    for (int i = 0; i < branchArr.Length; i++)
                                    {
                                        if (SISString.Str2Str(branchArr[i]).Trim().Length > 0)
                                        {
                                            stockBranch = branchArr[i].Trim();
                                            break;
                                        }
                                    }
                                }

                                // For the listed products, the chosen branch is cut to the length
                                // of BranchNo. For example, with a BranchNo of "01", the branch
                                // "0101" becomes "01".
                                if ("hbposepro/hbposev9/estore10/hbposv10/hbfsv10/issbakev10".IndexOf(_spCon.SParam.ProductId) >= 0 && stockBranch.Length > 0)
                                {
                                    if (stockBranch.Length > _spCon.SParam.BranchNo.Length)
                                    {
                                        stockBranch = stockBranch.Substring(0, _spCon.SParam.BranchNo.Length);
                                    }
                                }
                            }
                            // The lookup falls back in order: item number, then sub number, then
                            // barcode. The first non-empty result wins, and if all three are empty
                            // the code is recorded as missing and skipped.
                            DataTable dtItem = _bll.GetItemInfo(itemNo, stockBranch, _spCon.SParam.ItemStatusSQL);

                            // 如果商品档没有数据,取商品辅助条码查询
                            if (dtItem == null || dtItem.Rows.Count == 0)
                            {
                                dtItem = _bll.GetItemInfoBySubNo(itemNo, stockBranch, _spCon.SParam.ItemStatusSQL);
                                if (dtItem == null || dtItem.Rows.Count == 0)
                                {
                                    dtItem = _bll.GetItemInfoByBarcode(itemNo, stockBranch, _spCon.SParam.ItemStatusSQL);
                                    if (dtItem == null || dtItem.Rows.Count == 0)
                                    {
                                        if (exceptionList == "")
                                        {
                                            exceptionList = "商品[" + itemNo + "]不存在；";
                                        }
                                        else
                                        {
                                            exceptionList = exceptionList + "\r\n商品[" + itemNo + "]不存在；";
                                        }

                                        continue;
                                    }
                                }
                            }

                            if (dtItem != null && dtItem.Rows.Count > 0)
                            {
                                // The item number from the lookup result is used from here on, so
                                // a code found by barcode or sub number is stored as its real item
                                // number.
                                string itemNoVal = SISString.Str2Str(dtItem.Rows[0]["item_no"].ToString().Trim());
                                // For main items under these three rules, any current special
                                // price is shown as a yes/no question. Answering No drops the item
                                // without adding it to the failure list.
                                if (_ruleNo == "PSI" || _ruleNo == "PTI" || _ruleNo == "PQI")
                                {
                                    if (_typeFlag == PromDataType.MainItem)
                                    {
                                        string specMsg = "";
                                        _bll.GetCurSpecPrice(branch, itemNoVal, dtStart, out specMsg);
                                        if (specMsg.Length > 0 && MsgBox.ShowYesNo(specMsg) == DialogResult.No)
                                        {
                                            continue;
                                        }
                                    }
                                }

                                // 如果是起价点折扣(直接联销才做价格提示)
                                if ("PSI/PTI/PEI/PGI/PQI".IndexOf(_ruleNo) >= 0 && _spCon.SParam.AdjustPriceShow && _spCon.SParam.ProductId == "hbposv10")
                                {
                                    AdjustPriceShow(itemNoVal);
                                }

                                DataRow addRow = dgvData.DtSource.NewRow();
                                addRow["item_no"] = itemNoVal;
                                addRow["item_subno"] = SISString.Str2Str(dtItem.Rows[0]["item_subno"].ToString().Trim());
                                addRow["item_name"] = SISString.Str2Str(dtItem.Rows[0]["item_name"].ToString().Trim());
                                addRow["unit_no"] = SISString.Str2Str(dtItem.Rows[0]["unit_no"].ToString().Trim());
                                addRow["item_size"] = SISString.Str2Str(dtItem.Rows[0]["item_size"].ToString().Trim());
                                // Prices are written as strings formatted with AmountFormat, so
                                // they are rounded to that format before the table stores them.
                                addRow["sale_price"] = SISString.TryDec(dtItem.Rows[0]["sale_price"].ToString().Trim()).ToString(_spCon.SParam.AmountFormat);

                                // Optional columns are filled only when the grid has them, so one
                                // routine serves every promotion layout.
                                if (dgvData.Columns.Contains("base_rate"))
                                {
                                    addRow["base_rate"] = dtItem.Rows[0]["sup_ly_rate"];
                                }

                                if (dgvData.Columns.Contains("in_price"))
                                {
                                    addRow["in_price"] = SISString.TryDec(dtItem.Rows[0]["in_price"].ToString().Trim()).ToString(_spCon.SParam.AmountFormat);
                                }

                                // 商品毛利率
                                if (dgvData.Columns.Contains("profit_rate") && dgvData.Columns.Contains("in_price"))
                                {
                                    decimal salePrice = SISString.TryDec(addRow["sale_price"]);
                                    decimal inPrice = SISString.TryDec(addRow["in_price"]);
                                    if (salePrice != 0)
                                    {
                                        addRow["profit_rate"] = SISString.TryDec(((salePrice - inPrice) / salePrice).ToString("#0.0000"));
                                    }
                                    else
                                    {
                                        addRow["profit_rate"] = DBNull.Value;
                                    }
                                }

                                // A positive imported special price is used as given. Zero or no
                                // value falls back to the item's sale price, and read-only special
                                // price columns are left empty.
                                if (dgvData.Columns.Contains("spec_price") && !dgvData.Columns["spec_price"].ReadOnly)
                                {
                                    if (specPrice > 0)
                                    {
                                        addRow["spec_price"] = specPrice;
                                    }
                                    else
                                    {
                                        addRow["spec_price"] = SISString.TryDec(dtItem.Rows[0]["sale_price"].ToString().Trim()).ToString(_spCon.SParam.AmountFormat);
                                    }
                                }

                                // New rows start with a time window of "00:00:00" to "00:00:00"
                                // wherever the layout has time columns.
                                if (ExistsCol("begin_time"))
                                {
                                    addRow["begin_time"] = "00:00:00";
                                }
                                if (ExistsCol("end_time"))
                                {
                                    addRow["end_time"] = "00:00:00";
                                }

                                // A main-data row takes one more than GetMaxRowId returns; a
                                // detail grid stamps every row with the control's RowId. The id is
                                // set before the row is added.
                                if (ExistsCol("row_id"))
                                {
                                    if (IsMainData)
                                    {
                                        int rowId = GetMaxRowId() + 1;
                                        addRow["row_id"] = rowId;
                                    }
                                    else
                                    {
                                        addRow["row_id"] = RowId;
                                    }
                                }

                                if (_typeFlag == PromDataType.JoinItem)
                                {
                                    // Join items are flagged "E" when the extra-item radio button
                                    // is checked and "F" otherwise.
                                    addRow["flag"] = rbExtItem.Checked ? "E" : "F";
                                }

                                // The row is added before the purchase price check, so later
                                // changes to in_price and profit_rate affect the row already in
                                // the grid.
                                dgvData.DtSource.Rows.Add(addRow);
                                _isChange = true;

                                // 取最小进价
                                if ((_ruleNo == "PSI" || _ruleNo == "PTI" || _ruleNo == "PQI" || _ruleNo == "PGI" || _ruleNo == "PEI") && _typeFlag == PromDataType.MainItem)
                                {
                                    int count = 0;
                                    decimal minInPrice = 0;
                                    if (_typeFlag == PromDataType.MainItem)
                                    {
                                        _bll.GetPromInPriceRemind(branch, itemNoVal, dtStart, dtEnd, ref msg, ref count, ref minInPrice);
                                        if (count == 1 && msg != "")
                                        {
                                            if (minInPrice >= 0)
                                            {
                                                if (dgvData.Columns.Contains("in_price"))
                                                {
                                                    addRow["in_price"] = minInPrice.ToString(_spCon.SParam.AmountFormat);
                                                }

                                                // 商品毛利率
                                                if (dgvData.Columns.Contains("profit_rate") && dgvData.Columns.Contains("in_price"))
                                                {
                                                    decimal salePrice = SISString.TryDec(addRow["sale_price"]);
                                                    decimal inPrice = minInPrice;
                                                    if (salePrice != 0)
                                                    {
                                                        addRow["profit_rate"] = SISString.TryDec(((salePrice - inPrice) / salePrice).ToString("#0.0000"));
                                                    }
                                                    else
                                                    {
                                                        addRow["profit_rate"] = DBNull.Value;
                                                    }
                                                }
                                            }

                                            // Notices are joined with CRLF and shown together
                                            // after the loop.
                                            if (msgList == "")
                                            {
                                                msgList = msg;
                                            }
                                            else
                                            {
                                                msgList = msgList + "\r\n" + msg;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (exceptionList == "")
                                {
                                    exceptionList = "商品[" + itemNo + "]不存在；";
                                }
                                else
                                {
                                    exceptionList = exceptionList + "\r\n商品[" + itemNo + "]不存在；";
                                }
                            }
                        }
                        #endregion
                    }
                }

                // This runs after the loop whether or not any row was added.
                FrmProm.InitDetailStockQty();
                if (exceptionList.Length > 0)
                {
                    // The failure heading is added once, in front of the joined per-item lines.
                    exceptionList = "以下商品导入失败：" + exceptionList;
                    MsgBox.Show(exceptionList);
                }
                if (msgList.Length > 0)
                {
                    MsgBox.Show(msgList);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the import with a message, and rows added before it stay in
                // the grid.
                MsgBox.Show(@"导入货号出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 导出明细
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export has the same item-type check as import. An empty grid shows a notice, but a
            // grid without an item_no column returns without one.
            if (_typeFlag != PromDataType.MainItem && _typeFlag != PromDataType.JoinItem && _typeFlag != PromDataType.SendItem)
            {
                return;
            }
            if (dgvData.DtSource.Rows.Count == 0)
            {
                MsgBox.Show("当前明细数据为空！");
                return;
            }
            if (!dgvData.DtSource.Columns.Contains("item_no"))
            {
                return;
            }

            // AcceptChanges runs before the save dialog, so it takes effect even if the user then
            // cancels.
            AcceptChanges();

            // The default name is the prefix followed by a yyyyMMdd_HHmmss timestamp, so exports
            // made in different seconds do not clash.
            string fileName = string.Format("{0}{1}", "促销导出", DateTime.Now.ToString("yyyyMMdd_HHmmss")); //默认文件名  
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = "txt";//默认文件后缀  
            sfd.Filter = @"文本文件|*.txt";//文件后缀列表  
            sfd.FileName = fileName;

            if (sfd.ShowDialog() == DialogResult.Cancel)//如果点击“取消”按钮  
            {
                return;
            }

            string filePath = sfd.FileName;
            // A path that is not absolute is treated as cancelled and nothing is written.
            if (!System.IO.Path.IsPathRooted(filePath))
            {
                return; //被点了取消
            }

            // The file is always written as a text export, since the dialog only offers *.txt.
            ExportData(filePath, false);
        }

        /// <summary>
        /// Runs when the item picker returns rows, and adds one grid row per selected item. It
        /// follows the same duplicate, special price and purchase price steps as the import, but
        /// takes names, prices and stock from the picker's cells instead of querying each item.
        /// </summary>
        private void dgvData_SelectItemsCallback(object sender, SelectItemEventArgs e)
        {
            // The sender must be the item picker; any other sender, or an empty selection, adds
            // nothing.
            if (e.DataGridViewRows.Count <= 0)
            {
                return;
            }
            FrmItemSelect frmSel = sender as FrmItemSelect;
            if (frmSel == null)
            {
                return;
            }

            // A trailing row with a blank item_no, such as the one AddNew leaves, is removed first
            // so the picked items don't follow an empty line.
            if (dgvData.Rows.Count > 0 && dgvData.DtSource.Rows[dgvData.Rows.Count - 1]["item_no"].ToString() == "")
            {
                dgvData.DtSource.Rows.RemoveAt(dgvData.Rows.Count - 1);
            }

            string exceptionList = string.Empty;
            string item_no = string.Empty;
            string item_subno = string.Empty;
            string item_name = string.Empty;
            string unit_no = string.Empty;
            string item_size = string.Empty;
            decimal sale_price = 0;

            string minMaxLastInPriceMsgList = string.Empty;
            string branch = string.Empty;
            string msg = string.Empty;
            DateTime dtStart = DateTime.Now;
            DateTime dtEnd = DateTime.Now;

            if (FrmProm != null)
            {
                branch = FrmProm.TxtBranchList.Text;
                dtStart = FrmProm.DtStart;
                dtEnd = FrmProm.DtEnd;
            }

            #region 库存取数
            // 获取数据
            string stockBranch = string.Empty;
            // The stock branch is worked out once for the whole selection, with the same default,
            // first-listed-branch and truncation steps as the import. It is only used here for the
            // base_rate lookup.
            if ("hbposepro/hbposev9/estore10/hbposv10/hbfsv10/issbakev10".IndexOf(_spCon.SParam.ProductId.ToLower()) >= 0)
            {
                stockBranch = _spCon.SParam.BranchNo;
            }
            else
            {
                stockBranch = _spCon.SParam.StockNo;
            }
            if (FrmProm != null && !string.IsNullOrEmpty(FrmProm.TxtBranchList.Text))
            {
                string branchList = FrmProm.TxtBranchList.Text.Trim() + "|";
                string[] branchArr = branchList.Split('|');
                if (branchArr != null && branchArr.Length > 0)
                {
                    for (int i = 0; i < branchArr.Length; i++)
                    {
                        if (SISString.Str2Str(branchArr[i]).Trim().Length > 0)
                        {
                            stockBranch = branchArr[i].Trim();
                            break;
                        }
                    }
                }

                if ("hbposepro/hbposev9/estore10/hbposv10/hbfsv10/issbakev10".IndexOf(_spCon.SParam.ProductId.ToLower()) >= 0)
                {
                    if (stockBranch.Length > 0 && stockBranch.Length > _spCon.SParam.BranchNo.Length)
                    {
                        stockBranch = stockBranch.Substring(0, _spCon.SParam.BranchNo.Length);
                    }
                }
            }
            #endregion

            // The selection is walked from last to first, so rows are appended in the reverse
            // order of the selected collection.
            for (int i = e.DataGridViewRows.Count - 1; i >= 0; i--)
            {
                item_no = SISString.TryStr(e.DataGridViewRows[i].Cells["item_no"].Value);
                // Here duplicates are also refused for main items under PSI, PTI, PEI and DDI. The
                // view copy is rebuilt on every pass, so items added earlier in this loop are
                // caught too, as far as the view shows them.
                if (_typeFlag == PromDataType.JoinItem || _typeFlag == PromDataType.SendItem || (_typeFlag == PromDataType.MainItem && "PSI/PTI/PEI/DDI".IndexOf(_ruleNo) >= 0))// 赠品
                {
                    DataTable dtOrder = dgvData.DtSource.DefaultView.ToTable();
                    int failCount = 0;
                    if (dtOrder != null)
                    {
                        failCount = 0;
                        for (int j = 0; j < dtOrder.Rows.Count; j++)
                        {
                            // The match ignores case, and failCount holds the 1-based grid
                            // position. For example, a match at j = 2 is reported as row 3.
                            if (SISString.Str2Str(dtOrder.Rows[j]["item_no"].ToString()).ToLower() == SISString.Str2Str(item_no).ToLower())
                            {
                                failCount = j + 1;
                                break;
                            }
                        }
                        if (failCount > 0)
                        {
                            MsgBox.Show(string.Format("编码为[{0}]的商品已存在第[{1}]行，不允许重复输入!", item_no.Trim(), failCount));
                            continue;
                        }
                    }
                }

                // 如果是联营则不允许判断价格
                if (_ruleNo == "PSI" || _ruleNo == "PTI" || _ruleNo == "PQI")
                {
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        string specMsg = "";
                        _bll.GetCurSpecPrice(branch, item_no, dtStart, out specMsg);
                        if (specMsg.Length > 0 && MsgBox.ShowYesNo(specMsg) == DialogResult.No)
                        {
                            continue;
                        }
                    }
                }

                // 如果是起价点折扣
                if ("PSI/PTI/PEI/PGI/PQI".IndexOf(_ruleNo) >= 0 && _spCon.SParam.AdjustPriceShow && _spCon.SParam.ProductId == "hbposv10")
                {
                    AdjustPriceShow(item_no);
                }

                item_subno = SISString.TryStr(e.DataGridViewRows[i].Cells["item_subno"].Value);
                item_name = SISString.TryStr(e.DataGridViewRows[i].Cells["item_name"].Value);
                unit_no = SISString.TryStr(e.DataGridViewRows[i].Cells["unit_no"].Value);
                item_size = SISString.TryStr(e.DataGridViewRows[i].Cells["item_size"].Value);
                sale_price = SISString.TryDec(e.DataGridViewRows[i].Cells["sale_price"].Value);

                DataRow addRow = dgvData.DtSource.NewRow();
                addRow["item_no"] = item_no;
                addRow["item_subno"] = item_subno;
                addRow["item_name"] = item_name;
                addRow["unit_no"] = unit_no;
                addRow["item_size"] = item_size;
                // The sale price is formatted with AmountFormat and parsed back, which rounds it
                // to that format before storing.
                addRow["sale_price"] = SISString.TryDec(sale_price.ToString(_spCon.SParam.AmountFormat));
                if (dgvData.Columns.Contains("in_price"))
                {
                    // The purchase price comes from the picker's "price" cell.
                    addRow["in_price"] = e.DataGridViewRows[i].Cells["price"].Value;
                }

                if (dgvData.Columns.Contains("base_rate"))
                {
                    decimal baseRate = 0;
                    // A negative supplier rate from the lookup is stored as DBNull.
                    baseRate = _bll.GetItemSupLyRate(item_no, stockBranch);
                    if (baseRate >= 0)
                    {
                        addRow["base_rate"] = baseRate;
                    }
                    else
                    {
                        addRow["base_rate"] = DBNull.Value;
                    }
                }

                // 商品毛利率
                if (dgvData.Columns.Contains("profit_rate") && dgvData.Columns.Contains("in_price"))
                {
                    decimal salePrice = SISString.TryDec(addRow["sale_price"]);
                    decimal inPrice = SISString.TryDec(addRow["in_price"]);
                    if (salePrice != 0)
                    {
                        addRow["profit_rate"] = SISString.TryDec(((salePrice - inPrice) / salePrice).ToString("#0.0000"));
                    }
                    else
                    {
                        addRow["profit_rate"] = DBNull.Value;
                    }
                }

                // Unlike the import, the special price is the picker's sale price before rounding.
                if (dgvData.Columns.Contains("spec_price") && !dgvData.Columns["spec_price"].ReadOnly)
                {
                    addRow["spec_price"] = sale_price;
                }

                if (ExistsCol("begin_time"))
                {
                    addRow["begin_time"] = "00:00:00";
                }
                if (ExistsCol("end_time"))
                {
                    addRow["end_time"] = "00:00:00";
                }

                if (ExistsCol("row_id"))
                {
                    if (IsMainData)
                    {
                        int rowId = GetMaxRowId() + 1;
                        addRow["row_id"] = rowId;
                    }
                    else
                    {
                        addRow["row_id"] = RowId;
                    }
                }

                if (_typeFlag == PromDataType.JoinItem)
                {
                    addRow["flag"] = rbExtItem.Checked ? "E" : "F";
                }

                dgvData.DtSource.Rows.Add(addRow);
                _isChange = true;

                // 取最小进价
                if (_ruleNo == "PSI" || _ruleNo == "PTI" || _ruleNo == "PQI" || _ruleNo == "PGI" || _ruleNo == "PEI")
                {
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        int count = 0;
                        // The minimum starts at -1, so in_price is only replaced when the price
                        // check sets it to zero or more.
                        decimal minInPrice = -1;
                        _bll.GetPromInPriceRemind(branch, item_no, dtStart, dtEnd, ref msg, ref count, ref minInPrice);
                        if (count == 1 && msg != "")
                        {
                            if (minInPrice >= 0)
                            {
                                if (dgvData.Columns.Contains("in_price"))
                                {
                                    addRow["in_price"] = minInPrice.ToString(_spCon.SParam.AmountFormat);
                                }

                                // 商品毛利率
                                if (dgvData.Columns.Contains("profit_rate") && dgvData.Columns.Contains("in_price"))
                                {
                                    decimal salePrice = SISString.TryDec(addRow["sale_price"]);
                                    decimal inPrice = minInPrice;
                                    if (salePrice != 0)
                                    {
                                        addRow["profit_rate"] = SISString.TryDec(((salePrice - inPrice) / salePrice).ToString("#0.0000"));
                                    }
                                    else
                                    {
                                        addRow["profit_rate"] = DBNull.Value;
                                    }
                                }
                            }

                            if (minMaxLastInPriceMsgList == "")
                            {
                                minMaxLastInPriceMsgList = msg;
                            }
                            else
                            {
                                minMaxLastInPriceMsgList = minMaxLastInPriceMsgList + "\r\n" + msg;
                            }
                        }
                    }
                }

                #region  库存
                // 库存
                if (dgvData.Columns.Contains("stock_qty"))
                {
                    // Stock comes from the picker row and is rounded with AmountFormat, the same
                    // way as prices.
                    decimal stockQty =  SISString.TryDec(e.DataGridViewRows[i].Cells["stock_qty"].Value);
                    addRow["stock_qty"] = SISString.TryDec(stockQty.ToString(_spCon.SParam.AmountFormat));
                }
                #endregion
            }

            // AcceptChanges marks every row as unchanged before rebinding. Edits are tracked
            // through _isChange, not through row states.
            dgvData.DtSource.AcceptChanges();
            dgvData.DataBind();

            // Focus goes to the first editable column of the last row, ready for the user to keep
            // typing.
            int rindex = dgvData.RowCount - 1;
            int colIndex = GetFirstEditColIndex();
            dgvDataCellFocus(rindex, colIndex);

            // Only purchase price notices are batched; duplicate warnings were already shown one
            // at a time in the loop.
            if (minMaxLastInPriceMsgList.Length > 0)
            {
                MsgBox.Show(minMaxLastInPriceMsgList);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnChoose_Click(object sender, EventArgs e)
        {
            FrmSearchCode frmSearchCode = null;
            string sType = string.Empty;
            // Item grids open the item picker, and the picked rows arrive through
            // dgvData_SelectItemsCallback. The method returns right after the dialog, so the
            // shared rebind and focus steps at the end are skipped for items.
            if (_typeFlag == PromDataType.MainItem || _typeFlag == PromDataType.JoinItem || _typeFlag == PromDataType.SendItem) //商品
            {
                IEntity pubPlan = new t_pub_plan_master(); 
                FrmItemSelect frmSearchCode1 = null;

                // 判断分店列表是否有一个分店
                string branch = "";
                bool isOneBranch = false;
                // The first non-blank branch is passed to the picker, and isOneBranch is true only
                // if there is exactly one. For example, "01|02" gives "01" and false, while "01"
                // gives "01" and true.
                if (FrmProm != null && !string.IsNullOrEmpty(FrmProm.TxtBranchList.Text))
                {
                    string branchList = FrmProm.TxtBranchList.Text.Trim() + "|";
                    string[] branchArr = branchList.Split('|');
                    int count = 0;
                    if (branchArr != null && branchArr.Length > 0)
                    {
                        for (int i = 0; i < branchArr.Length; i++)
                        {
                            if (SISString.Str2Str(branchArr[i]).Trim().Length > 0)
                            {
                                if (branch == "")
                                {
                                    branch = branchArr[i].Trim();
                                }
                                count++;
                            }
                        }

                        if (count == 1)
                        {
                            isOneBranch = true;
                        }
                    }
                }
                 string qtyBranch = FrmProm.StockQtyBranch;
                 frmSearchCode1 = new FrmItemSelect(SheetTransNo.PS, pubPlan, FilterMode.Cls, "", false, branch, isOneBranch, InterfaceFlag.Prom, qtyBranch);
                // The callback is attached before ShowDialog because the picker raises it while it
                // is still open.
                frmSearchCode1.SelectItemsCallback += new FrmItemSelect.SelectItemsCallbackHandler(dgvData_SelectItemsCallback);
                frmSearchCode1.ShowDialog();
                return;
            }
            else if (_typeFlag == PromDataType.ItemCls) // 类别
            {
                // Each non-item grid type opens the code search with its own search mode. sType
                // records which column set to fill when the dialog returns.
                frmSearchCode = new FrmSearchCode(SearchCodeFlag.ClsNo, "类别编码:", true, InterfaceFlag.Prom);
                sType = "1";
            }
            else if (_typeFlag == PromDataType.ItemPP) // 品牌
            {
                frmSearchCode = new FrmSearchCode(SearchCodeFlag.BrandNo, "品牌编码:", true, InterfaceFlag.Prom);
                sType = "2";
            }
            else if (_typeFlag == PromDataType.ClsPP) // 联合类别品牌
            {
                frmSearchCode = new FrmSearchCode(SearchCodeFlag.ClsPP, "编码:", true, InterfaceFlag.Prom);
                sType = "4";
            }
            else if (_typeFlag == PromDataType.SendGift) // 礼券类型
            {
                frmSearchCode = new FrmSearchCode(SearchCodeFlag.GiftType, "礼券类型:", true, InterfaceFlag.Prom);
                sType = "3";
            }

            if (frmSearchCode.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The combined category/brand search returns whole rows. c_type "类别" becomes "C", "品牌"
            // becomes "B", and any other type is skipped.
            if (sType == "4")
            {
                if (frmSearchCode.SelectedRows != null && frmSearchCode.SelectedRows.Count > 0)
                {
                    foreach (DataRow cls in frmSearchCode.SelectedRows)
                    {
                        //c_type  类别 品牌
                        string icb_type = SISString.Str2Str(SISString.TryStr(cls["c_type"].ToString()));
                        if (icb_type == "类别")
                        {
                            icb_type = "C";
                        }
                        else if (icb_type == "品牌")
                        {
                            icb_type = "B";
                        }
                        else
                        {
                            continue;
                        }
                        string icb_no = SISString.Str2Str(SISString.TryStr(cls["code_id"].ToString()));
                        string icb_name = SISString.Str2Str(SISString.TryStr(cls["code_name"].ToString()));

                        DataRow addRow = dgvData.DtSource.NewRow();
                        // The row is added to the table before its fields are set, so it is
                        // already part of the table when each value is written.
                        dgvData.DtSource.Rows.Add(addRow);
                        addRow["icb_type"] = icb_type;
                        addRow["icb_no"] = icb_no;
                        addRow["icb_name"] = icb_name;

                        if (ExistsCol("row_id"))
                        {
                            if (IsMainData)
                            {
                                int rowId = GetMaxRowId() + 1;
                                addRow["row_id"] = rowId;
                            }
                            else
                            {
                                addRow["row_id"] = RowId;
                            }
                        }
                    }
                }
            }
            else
            {
                // The other searches return comma-separated codes and names in matching positions.
                // For example, "A,B" with names "甲,乙" becomes "A,B," and "甲,乙,", which split into
                // two filled entries and one blank entry that is skipped.
                if (frmSearchCode.Value != "")
                {
                    string formSearchValue = frmSearchCode.Value;
                    string objName = frmSearchCode.ObjName;
                    formSearchValue = formSearchValue + ",";
                    objName = objName + ",";
                    string[] valueArr = formSearchValue.Split(',');
                    string[] objNameArr = objName.Split(',');
                    for (int i = 0; i < valueArr.Length; i++)
                    {
                        if (valueArr[i].Trim().Length > 0)
                        {
                            DataRow addRow = dgvData.DtSource.NewRow();
                            dgvData.DtSource.Rows.Add(addRow);
                            if (sType == "1")//类别
                            {
                                addRow["item_clsno"] = valueArr[i].Trim();
                                addRow["item_clsname"] = objNameArr[i].Trim();
                            }
                            else if (sType == "2")//品牌
                            {
                                addRow["brand_no"] = valueArr[i].Trim();
                                addRow["brand_name"] = objNameArr[i].Trim();
                            }
                            else if (sType == "3")//礼券类型
                            {
                                // Gift type rows store only the code; the returned name is not
                                // used.
                                addRow["gift_type"] = valueArr[i].Trim();
                            }

                            if (ExistsCol("row_id"))
                            {
                                if (IsMainData)
                                {
                                    int rowId = GetMaxRowId() + 1;
                                    addRow["row_id"] = rowId;
                                }
                                else
                                {
                                    addRow["row_id"] = RowId;
                                }
                            }

                            _isChange = true;
                        }
                    }
                }
            }
                  
            // Categories, brands and gift types all end here: changes are committed, the grid is
            // rebound, and focus moves to the last row's first editable column.
            dgvData.DtSource.AcceptChanges();
            dgvData.DataBind();
            int rindex = dgvData.RowCount - 1;
            int colIndex = GetFirstEditColIndex();
            dgvDataCellFocus(rindex, colIndex);
        }


        /// <summary>
        /// 增加按钮 - Add.DbAdd
        /// </summary>
        public void AddNew()
        {
          // Adds a blank row through the default view. EndEdit commits it to the table before
          // row_id is set, so the id is written on a real table row.
          DataRowView insertRow =  dgvData.DtSource.DefaultView.AddNew();
            insertRow.EndEdit();
            if (ExistsCol("row_id"))
            {
                if (IsMainData)
                {
                    int rowId = GetMaxRowId() + 1;
                    insertRow.Row["row_id"] = rowId;
                }
                else
                {
                    insertRow.Row["row_id"] = RowId;
                }
            }
        }

        /// <summary>
        /// 增加品类
        /// </summary>
        public void btnAdd_Click(object sender, EventArgs e)
        {  
            // Does the same as AddNew, then moves focus to the new row. AcceptChanges is only
            // called when the layout has a row_id column.
            DataRowView insertRow = dgvData.DtSource.DefaultView.AddNew();
            insertRow.EndEdit();

            if (ExistsCol("row_id"))
            {
                if (IsMainData)
                {
                    int rowId = GetMaxRowId() + 1;
                    insertRow.Row["row_id"] = rowId;
                }
                else
                {
                    insertRow.Row["row_id"] = RowId;
                }

                dgvData.DtSource.AcceptChanges();
            }
           
            // 默认焦点到最后一行第一个可输入列
            int focusedRowIndex = dgvData.Rows.Count - 1;
            int focusedColumnIndex = GetFirstEditColIndex();
            dgvDataCellFocus(focusedRowIndex, focusedColumnIndex);
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // The grid takes focus first, so its current cell and selection refer to the grid the
            // user is working in.
            if (!dgvData.Focused)
            {
                dgvData.Focus();
            }

            int rindex = -1;
            int colIndex = -1;
            if (dgvData.CurrentCell != null)
            {
                // In main data, deleting a row with a positive row_id also has the parent form
                // delete the gift data linked by that id. This is done before the row is removed,
                // while the id can still be read.
                if (IsMainData && ExistsCol("row_id"))
                {
                    // 如果是购物车赠品，也删除对应的数据。
                    int rowId = SISString.TryInt(dgvData.Rows[dgvData.SelectedCells[0].RowIndex].Cells["row_id"].Value);
                    if (rowId > 0)
                    {
                        FrmProm.DelSendExtDataByRowID(rowId);
                    }
                }
                // The selected cell position is saved before removal so a nearby cell can be
                // selected afterwards.
                rindex = dgvData.SelectedCells[0].RowIndex;
                colIndex = dgvData.SelectedCells[0].ColumnIndex;
                dgvData.Rows.Remove(dgvData.CurrentRow);
                dgvData.DtSource.AcceptChanges();
            }

            // 光标跳转到最后一行的货号列
            if (dgvData.RowCount > 1 && dgvData.Columns.Contains("item_no") && dgvData.Columns["item_no"].Visible)
            {
                dgvData.CurrentCell = dgvData["item_no", dgvData.RowCount - 1];
            }

            // The change flag is set even when no row was current and nothing was removed.
            _isChange = true;
            dgvData.ClearSelection();

            // The same position is selected again if it still exists, otherwise the new last row.
            // For example, deleting row index 3 of four rows leaves three, so index 2 is selected.
            if (rindex != -1)
            {
                colIndex = colIndex >= 0 ? colIndex : 0;
                if (rindex <= dgvData.Rows.Count - 1)
                {
                    dgvData.Rows[rindex].Cells[colIndex].Selected = true;
                    dgvData.CurrentCell = dgvData.Rows[rindex].Cells[colIndex];
                }
                else
                {
                    if (dgvData.Rows.Count > 0)
                    {
                        dgvData.Rows[dgvData.Rows.Count - 1].Cells[colIndex].Selected = true;
                        dgvData.CurrentCell = dgvData.Rows[dgvData.Rows.Count - 1].Cells[colIndex];
                    }
                }
            }
        }

        private void btnFormaula_Click(object sender, EventArgs e)
        {
            // The expression editor gets the grid, the columns it may change, the columns it may
            // read, and the begin/end edit callbacks.
            FrmEditExpression dlg = new FrmEditExpression(dgvData, GetEditExprEditCol(), GetEditExprCanUseCol(), InsCellEndEdit, InsCellBeginEdit);
            // _isFormula stays true only while the modal editor is open; ShowDialog blocks until
            // it closes.
            _isFormula = true;
            dlg.ShowDialog();
            _isFormula = false;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            bool bSavedSet = false;
            // The column layout is stored under the form name plus the rule number, so each
            // promotion rule keeps its own column setup.
            using (FrmSet frmSet = new FrmSet(false,  dgvData.ListColumn, null,
                   _frmName + RuleNo, "促销方案编辑", InterfaceFlag.Prom))    //方案编辑
            {
                frmSet.GetDefaultColumns += new Func<List<object>>(frmSet_GetDefaultColumns);
                frmSet.ShowDialog();
                // bSavedSet is read inside the using block, before the dialog is disposed. The
                // grid columns are reloaded only when the user saved.
                bSavedSet = frmSet.bSavedSet;
            }
            if (bSavedSet)
            {
                SetDataGridViewColumns(dgvData, _frmName + RuleNo, 0);
            }
        }

        public void btnRela_Click(object sender, EventArgs e)
        {
            // Hiding the relation panel lets the grid run to two pixels from the bottom. Showing
            // it takes off the panel height plus four pixels, and then loads data for the current
            // row's item.
            if (ucItemRela.Visible)
            {
                ucItemRela.Visible = false;
                pnlGvData.Height = this.Height - pnlGvData.Location.Y - 2;
            }
            else
            {
                pnlGvData.Height = this.Height - pnlGvData.Location.Y - ucItemRela.Height - 4;
                ucItemRela.Visible = true;

                string itemNo = "";
                if (dgvData.CurrentCell != null)
                {
                    // With no current cell, an empty item number is passed on.
                    itemNo = SISString.TryStr(dgvData.Rows[dgvData.CurrentCell.RowIndex].Cells["item_no"].Value).Trim();
                }
                ShowItemRelaInfo(itemNo);
            }
        }

        public void ShowItemRelaInfo(string itemNo)
        {
            // A null stock quantity branch is passed on as an empty string.
            string stockQtyBranch = FrmProm.StockQtyBranch;
            if (string.IsNullOrEmpty(stockQtyBranch))
            {
                stockQtyBranch = "";
            }
            ucItemRela.ShowRelaInfo(_bll, itemNo, BranchList, stockQtyBranch, _spCon.SParam.zbBranchNo.Length, _spCon.SParam.ProductId);
        }


        /// <summary>
        /// Lists the columns the expression editor may write: visible, editable columns other than
        /// the key columns. A column is left out when its lowercased name appears anywhere in the
        /// slash-joined list. For rules ending in "I", dec_rate is added when that column exists.
        /// </summary>
        protected List<string> GetEditExprEditCol()
        {
            List<string> cols = new List<string>();
            for (int i = 0; i < dgvData.Columns.Count; ++i)
            {
                if ("item_no/icb_type/icb_no/item_clsno/brand_no".IndexOf(dgvData.Columns[i].Name.ToLower()) == -1
                    && dgvData.Columns[i].Visible && !dgvData.Columns[i].ReadOnly)
                {
                    cols.Add(dgvData.Columns[i].Name);
                }
            }
            if (SISString.Right(_ruleNo, 1) == "I" && ExistsCol("dec_rate"))
            {
                cols.Add("dec_rate");
            }
            return cols;
        }

        /// <summary>
        /// Lists the columns a formula may read. It starts with the same editable set, then adds
        /// sale_price and in_price when they exist, and dec_rate and base_rate for rules ending in
        /// "I".
        /// </summary>
        protected List<string> GetEditExprCanUseCol()
        {
            List<string> cols = new List<string>();
            for (int i = 0; i < dgvData.Columns.Count; ++i)
            {
                if ("item_no/icb_type/icb_no/item_clsno/brand_no".IndexOf(dgvData.Columns[i].Name.ToLower()) == -1
                    && dgvData.Columns[i].Visible && !dgvData.Columns[i].ReadOnly)
                {
                    cols.Add(dgvData.Columns[i].Name);
                }
            }
            if (ExistsCol("sale_price"))
            {
                cols.Add("sale_price");
            }
            if (ExistsCol("in_price"))
            {
                cols.Add("in_price");
            }
            if (SISString.Right(_ruleNo, 1) == "I" && ExistsCol("dec_rate"))
            {
                cols.Add("dec_rate");
            }
            if (SISString.Right(_ruleNo, 1) == "I" && ExistsCol("base_rate"))
            {
                cols.Add("base_rate");
            }
            return cols;
        }

        /// <summary>
        /// Returns the index of the first visible, editable column, or -1 when there is none.
        /// </summary>
        public int GetFirstEditColIndex()
        {
            int columnIndex = -1;
            for (int i = 0; i < dgvData.Columns.Count; i++)
            {
                if (!dgvData.Columns[i].ReadOnly && dgvData.Columns[i].Visible)
                {
                    return i;
                }
            }
            return columnIndex;
        }

        #region event handle

        /// <summary>
        /// 焦点在指定单元格上
        /// </summary>
        private void dgvDataCellFocus(int rindex, int colindex)
        {
            // The current cell is only set when both indices are valid. An empty grid gives a row
            // index of -1, so only focus is moved.
            if (rindex >= 0 && colindex >= 0)
            {
                dgvData.CurrentCell = dgvData[colindex, rindex];
            }

            if (!dgvData.Focused)
            {
                dgvData.Focus();
            }
        }
        #endregion
    }
}
