/*
 * Loads a saved promotion plan into the form and keeps its mode and range controls consistent with
 * it. InitDetail reads the plan's detail and send-extension rows for one branch from _bll and
 * copies them into the ucData, ucSendItem, ucSendGift and ucExtItem grids, choosing columns by the
 * current rule code. It then refreshes stock quantities through InitDetailStockQty, which relies
 * on the StockQtyBranch filter that InitStockQtybranchList builds. InitMode and InitRange turn the
 * stored rule and range codes into radio-button choices and call rbMode_CheckedChanged and
 * rbRange_CheckedChanged directly, so those handlers share _type, _rangeFlag, _crossFlag and the
 * current mode control. Choosing branches rebuilds a pipe-separated branch list, then reruns the
 * branch filter and the stock refresh in that order.
 */
#region using
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using PubConsole.Core.BaseSet;
using PubConsole.Bll;
using PubConsole.Connection;
using PubConsole.Core;
using System.Data.OleDb;
#endregion

namespace PubConsole
{
    public partial class FrmSheetProm : FrmBase
    {
        #region 初始化明细数据
        /// <summary>
        /// 初始化明细数据
        /// </summary>
        private void InitDetail()
        {
            DataGridView dgvData = new DataGridView();
            // SetDetail runs before any data is loaded or any row is added to the grids below.
            SetDetail();
            // The plan-level detail and flow lists are kept in fields keyed by _planNO; the grid
            // filling below reads only the branch-specific lists loaded further down.
            this._detailList = _bll.GetDetailData(_planNO);
            this._flowList = _bll.GetDetailFlowData(_planNO);
            
            string branchNo = string.Empty;
            // The product id is matched by substring search against the slash-separated list. A
            // listed product reads the login branch, and any other product reads the stock branch.
            if ("hbposepro/hbposev9/estore10/hbposv10/hbfsv10/issbakev10".IndexOf(_spCon.SParam.ProductId) >= 0)
            {
                //分店后台
                branchNo = _spCon.SParam.BranchNo;
            }
            else
            {
                branchNo = _spCon.SParam.StockNo;
            }

            // A branch stored on the plan overrides the login or stock branch chosen above. Only
            // the first plan-branch row is used.
            if (this._planBranch != null && this._planBranch.Rows.Count > 0)
            {
                branchNo = SISString.TryStr(this._planBranch.Rows[0]["branch_no"]).Trim();

                //查询专柜时，连锁后台取前台品牌数据，但专柜还是后台的
                if ("hbposepro/hbposev9/estore10/hbposv10/hbfsv10/issbakev10".IndexOf(_spCon.SParam.ProductId) >= 0
                    && branchNo.Length > 0
                    && branchNo.Length > _spCon.SParam.BranchNo.Length)
                {
                    // A longer plan branch is cut to the login branch length. For example, with
                    // BranchNo "0001", a plan branch "000101" becomes "0001".
                    branchNo = branchNo.Substring(0, _spCon.SParam.BranchNo.Length);
                }
            }
            // These two lists feed every grid filled by the rest of the method, and both are
            // filtered by the branch worked out above.
            this._detailList_b = _bll.GetDetail_bData(_planNO, branchNo);
            this._sendExtList = _bll.GetDetailSendExtData(_planNO, branchNo);

            //明细数据
            if (_detailList_b.Count > 0 && ucData.DgvData.DtSource != null)
            {
                // Rows are added only when there is branch detail data and the grid already has a
                // source table. flag is a 1-based counter of detail rows processed.
                int flag = 0;
                foreach (t_pub_plan_detail_b detail in _detailList_b)
                {
                    flag++;
                    // The row takes the grid table's schema. Each shared column is written only if
                    // the current layout has it, because the columns differ by rule and range.
                    DataRow dr = ucData.DgvData.DtSource.NewRow();
                    if (ucData.ExistsCol("row_id"))
                    {
                        dr["row_id"] = detail.row_id;
                    }

                    // The same item_no value fills whichever code column the layout uses: item,
                    // class, brand or the combined icb column.
                    if (ucData.ExistsCol("item_no")) { dr["item_no"] = detail.item_no; }
                    if (ucData.ExistsCol("item_clsno")) { dr["item_clsno"] = detail.item_no; }
                    if (ucData.ExistsCol("brand_no")) { dr["brand_no"] = detail.item_no; }
                    if (ucData.ExistsCol("icb_no")) { dr["icb_no"] = detail.item_no; }
                    // icb_type records the detail's range flag, so each combined-range row keeps
                    // whether its code is a class or a brand.
                    if (ucData.ExistsCol("icb_type")) { dr["icb_type"] = detail.range_flag; }
                    if (ucData.ExistsCol("item_subno")) { dr["item_subno"] = detail.item_subno; }
                    if (ucData.ExistsCol("item_name")) { dr["item_name"] = detail.item_name; }
                    if (ucData.ExistsCol("item_clsname")) { dr["item_clsname"] = detail.item_name; }
                    if (ucData.ExistsCol("brand_name")) { dr["brand_name"] = detail.item_name; }
                    if (ucData.ExistsCol("icb_name")) { dr["icb_name"] = detail.item_name; }
                    if (ucData.ExistsCol("item_size")) { dr["item_size"] = detail.item_size; }
                    if (ucData.ExistsCol("unit_no")) { dr["unit_no"] = detail.unit_no; }
                    // The price is formatted with AmountFormat and parsed back, which rounds it to
                    // the display precision. With a two-decimal format, 12.346 becomes 12.35.
                    if (ucData.ExistsCol("sale_price")) { dr["sale_price"] = SISString.TryDec(detail.sale_price.ToString(_spCon.SParam.AmountFormat)); }
                    if (ucData.ExistsCol("in_price")) { dr["in_price"] = SISString.TryDec(detail.in_price.ToString(_spCon.SParam.AmountFormat)); }
                    if (ucData.ExistsCol("group_id")) { dr["group_id"] = detail.group_id; }
                    if (ucData.ExistsCol("begin_time")) { dr["begin_time"] = detail.begin_time; }
                    if (ucData.ExistsCol("end_time")) { dr["end_time"] = detail.end_time; }

                    // Rule-specific columns are written without ExistsCol checks, so the layout
                    // for each listed rule must contain them. A missing column makes the DataRow
                    // indexer throw ArgumentException.
                    switch (_currentRuleNo)
                    {
                        case "DDI":
                        case "DDA":
                        case "DDC":
                        case "DDB":
                            // Discount rules of the DD group store only the rate, taken from
                            // value.
                            dr["rate"] = detail.value.ToString(_spCon.SParam.RateFormat);
                            break;
                        case "DAI":
                        case "DQI":
                        case "DAA":
                        case "DQA":
                        case "DAC":
                        case "DQC":
                        case "DAB":
                        case "DQB":
                            // For the DA and DQ groups, value holds the amount and extvalue holds
                            // the rate.
                            dr["value"] = detail.value.ToString(_spCon.SParam.AmountFormat);
                            dr["rate"] = detail.extvalue.ToString(_spCon.SParam.RateFormat);
                            break;
                        case "PSI":
                            // A special price keeps its amount rounding as a decimal. limit_vip is
                            // filled only for a positive limit, so zero leaves the cell empty.
                            dr["spec_price"] = SISString.TryDec(detail.value.ToString(_spCon.SParam.AmountFormat));
                            if (detail.limit_qty > 0)
                            {
                                dr["limit_vip"] = detail.limit_qty.ToString(_spCon.SParam.NumberFormat);
                            }

                            if (ucData.ExistsCol("row_id"))
                            {
                                // row_id is replaced by the running counter, so the third detail
                                // row gets 3 whatever its stored row_id.
                                dr["row_id"] = flag;
                            }
                            break;
                        case "PQI":
                            dr["spec_price"] = SISString.TryDec(detail.value.ToString(_spCon.SParam.AmountFormat));
                            // PQI adds the quantity from extvalue, and copies the limit text from
                            // other2 only when it is non-empty, so other2 must not be null.
                            dr["qty"] = detail.extvalue.ToString(_spCon.SParam.NumberFormat);
                            if (detail.limit_qty > 0)
                            {
                                dr["limit_vip"] = detail.limit_qty.ToString(_spCon.SParam.NumberFormat);
                            }

                            if (detail.other2.Length > 0)
                            {
                                dr["limit"] = detail.other2;
                            }

                            if (ucData.ExistsCol("row_id"))
                            {
                                dr["row_id"] = flag;
                            }

                            break;
                        case "PGI":
                            // PGI fills the same columns in the same way as PQI.
                            dr["spec_price"] = SISString.TryDec(detail.value.ToString(_spCon.SParam.AmountFormat));
                            dr["qty"] = detail.extvalue.ToString(_spCon.SParam.NumberFormat);
                            if (detail.limit_qty > 0)
                            {
                                dr["limit_vip"] = detail.limit_qty.ToString(_spCon.SParam.NumberFormat);
                            }

                            if (detail.other2.Length > 0)
                            {
                                dr["limit"] = detail.other2;
                            }

                            if (ucData.ExistsCol("row_id"))
                            {
                                dr["row_id"] = flag;
                            }

                            break;
                        case "PEI":
                        case "PTI":
                            // For PEI and PTI, limit_qty goes into time_limit rather than
                            // limit_vip.
                            dr["spec_price"] = SISString.TryDec(detail.value.ToString(_spCon.SParam.AmountFormat));
                            if (detail.limit_qty > 0)
                            {
                                dr["time_limit"] = detail.limit_qty.ToString(_spCon.SParam.NumberFormat);
                            }
                            break;
                        case "FMI":
                        case "FSI":
                        case "FHI":
                        case "FRI":
                        case "FSA":
                        case "FRA":
                        case "FMA":
                        case "FHA":
                        case "FMC":
                        case "FSC":
                        case "FRC":
                        case "FHC":
                        case "FMB":
                        case "FSB":
                        case "FRB":
                        case "FHB":
                            // Threshold rules of the F groups listed here pair the threshold in
                            // value with the amount from extvalue in je.
                            dr["value"] = detail.value.ToString(_spCon.SParam.AmountFormat);
                            dr["je"] = detail.extvalue.ToString(_spCon.SParam.AmountFormat);
                            break;
                        case "FLI":
                        case "FLA":
                        case "FLC":
                        case "FLB":
                            dr["value"] = detail.value.ToString(_spCon.SParam.AmountFormat);
                            // je is filled only when giftFlag is not "1". limit_qty goes to
                            // vip_time_limit when positive.
                            if (_spCon.SParam.giftFlag != "1")
                            {
                                dr["je"] = detail.extvalue.ToString(_spCon.SParam.AmountFormat);
                            }
                            if (detail.limit_qty > 0)
                            {
                                dr["vip_time_limit"] = detail.limit_qty.ToString(_spCon.SParam.NumberFormat);
                            }
                            break;

                        case "FVI":
                        case "FVA":
                        case "FVC":
                        case "FVB":
                            // FV rules carry only value plus the optional vip_time_limit.
                            dr["value"] = detail.value.ToString(_spCon.SParam.AmountFormat);
                            if (detail.limit_qty > 0)
                            {
                                dr["vip_time_limit"] = detail.limit_qty.ToString(_spCon.SParam.NumberFormat);
                            }
                            break;
                        case "FGI":
                        case "FII":
                        case "FIA":
                        case "FGA":
                        case "FIC":
                        case "FGC":
                        case "FIB":
                        case "FGB":
                            // FG and FI rules fill value, je and the optional vip_time_limit.
                            dr["value"] = detail.value.ToString(_spCon.SParam.AmountFormat);
                            dr["je"] = detail.extvalue.ToString(_spCon.SParam.AmountFormat);
                            if (detail.limit_qty > 0)
                            {
                                dr["vip_time_limit"] = detail.limit_qty.ToString(_spCon.SParam.NumberFormat);
                            }
                            break;
                        case "FQI":
                        case "FQC":
                        case "FQB":
                            // FQ rules store only value.
                            dr["value"] = detail.value.ToString(_spCon.SParam.AmountFormat);
                            break;
                        // Rules not listed, including the M mix rules, get no rule columns here;
                        // mix values are shown through ucMix further on.
                        default:
                            break;

                    }

                    // For item range, a read-only spec_price is derived from the rate. A rate of
                    // 0.85 on a sale price of 20 gives 17.
                    if (_rangeFlag == "I")
                    {
                        if (ucData.ExistsCol("spec_price") && ucData.DgvData.Columns["spec_price"].ReadOnly && ucData.ExistsCol("rate") && ucData.ExistsCol("sale_price"))
                        {
                            //查询该商品的单品特价
                            dr["spec_price"] = SISString.TryDec(SISString.TryDec(dr["rate"]) * detail.sale_price).ToString(_spCon.SParam.AmountFormat);
                        }
                    }

                    // dec_rate is filled only for a non-negative num1, so a negative value leaves
                    // the cell at its default.
                    if (ucData.ExistsCol("dec_rate") && detail.num1 >= 0)
                    {
                        dr["dec_rate"] = detail.num1.ToString(_spCon.SParam.RateFormat);
                    }

                    if (ucData.ExistsCol("base_rate"))
                    {
                        // A missing base_rate is written as DBNull so the cell shows empty rather
                        // than zero.
                        if (detail.base_rate.HasValue)
                        {
                            dr["base_rate"] = SISString.TryDec(detail.base_rate).ToString(_spCon.SParam.RateFormat);
                        }
                        else
                        {
                            dr["base_rate"] = DBNull.Value;
                        }
                    }

                    // The profit rate uses spec_price if present, else sale_price. Spec 10 and
                    // in-price 8 give (10-8)/10 = 0.2000, kept to four decimals.
                    if (ucData.ExistsCol("profit_rate") && ucData.ExistsCol("in_price"))
                    {
                        decimal specPrice = 0;
                        if (ucData.ExistsCol("spec_price"))
                        {
                            specPrice = SISString.TryDec(dr["spec_price"]);
                        }
                        else if (ucData.ExistsCol("sale_price"))
                        {
                            specPrice = SISString.TryDec(dr["sale_price"]);
                        }

                        decimal inPrice = SISString.TryDec(dr["in_price"]);

                        // A zero price would divide by zero, so the profit rate is left as DBNull
                        // instead.
                        if (specPrice != 0)
                        {
                            dr["profit_rate"] = SISString.TryDec(((specPrice - inPrice) / specPrice).ToString("#0.0000"));
                        }
                        else
                        {
                            dr["profit_rate"] = DBNull.Value;
                        }
                    }

                    // The row is added only after every column has been set, so bound views see it
                    // complete.
                    ucData.DgvData.DtSource.Rows.Add(dr);

                    // _currentRuleNo must be non-empty for Substring. ucMix is overwritten on each
                    // row, so it ends up showing the last detail row's values.
                    if (ucMix.Visible || this._currentRuleNo.Substring(0, 1) == "M")
                    {
                        ucMix.TxtValue.Text = detail.value.ToString(_spCon.SParam.AmountFormat);
                        ucMix.TxtJe.Text = detail.extvalue.ToString(_spCon.SParam.AmountFormat);
                        ucMix.TxtPrice.Text = detail.limit_qty.ToString(_spCon.SParam.AmountFormat);
                    }
                }

                // Binding happens once, after the loop, rather than once per added row.
                ucData.DgvData.DataBind();
                if (ucData.DgvData.Rows.Count > 0)
                {
                    //定位到第一明细行的第一个编辑列
                    int colIndex = ucData.GetFirstEditColIndex();
                    // The cursor moves only for a positive column index; otherwise focus and the
                    // current cell stay as they were.
                    if (colIndex > 0)
                    {
                        if (!ucData.DgvData.Focused)
                        {
                            ucData.DgvData.Focus();
                        }

                        // Setting CurrentCell selects the first editable cell of the first row
                        // after the grid has focus.
                        ucData.DgvData.CurrentCell = ucData.DgvData.Rows[0].Cells[colIndex];
                    }
                }
            }

            // The stock refresh runs after the main grid is filled, because it reads item_no from
            // the grid's table. It runs even when no detail rows were added.
            InitDetailStockQty();

            //明细赠送
            if (_sendExtList.Count > 0 && ucSendItem.DgvData.DtSource != null)
            {
                // Each send-extension grid scans the whole list and keeps only the rows whose
                // item_flag belongs to it.
                foreach (t_pub_plan_sendext ext in this._sendExtList)
                {
                    // Flag "I" rows are gift items and carry item, unit and quantity columns.
                    if (ext.item_flag == "I")
                    {
                        //赠送商品
                        DataRow dr = ucSendItem.DgvData.DtSource.NewRow();

                        if (ucSendItem.ExistsCol("row_id"))
                        {
                            dr["row_id"] = ext.row_id;
                        }
                        dr["item_no"] = ext.item_no;
                        dr["item_subno"] = ext.item_subno;
                        dr["item_name"] = ext.item_name;
                        dr["unit_no"] = ext.unit_no;
                        dr["item_size"] = ext.item_size;
                        dr["qty"] = ext.qty.ToString(_spCon.SParam.NumberFormat);
                        dr["sale_price"] = ext.sale_price.ToString(_spCon.SParam.AmountFormat);
                        ucSendItem.DgvData.DtSource.Rows.Add(dr);
                    }
                    else if (ext.item_flag == "R")
                    {
                        //折扣让利
                        DataRow dr = ucSendItem.DgvData.DtSource.NewRow();
                        if (ucSendItem.ExistsCol("row_id"))
                        {
                            dr["row_id"] = ext.row_id;
                        }

                        // Flag "R" rows reuse the quantity field as the value and the amount field
                        // as the rate.
                        dr["value"] = ext.qty.ToString(_spCon.SParam.NumberFormat);
                        dr["rate"] = ext.amt.ToString(_spCon.SParam.RateFormat);
                        ucSendItem.DgvData.DtSource.Rows.Add(dr);
                    }
                }
                // AcceptChanges marks the loaded rows as unchanged, so they do not count as
                // pending edits.
                ucSendItem.DgvData.DtSource.AcceptChanges();
                ucSendItem.DgvData.DataBind();

                if (ucSendItem.DgvData.Rows.Count > 0)
                {
                    //定位到第一明细行的第一个编辑列
                    int colIndex = ucSendItem.GetFirstEditColIndex();
                    if (colIndex > 0)
                    {
                        if (!ucSendItem.DgvData.Focused)
                        {
                            ucSendItem.DgvData.Focus();
                        }

                        ucSendItem.DgvData.CurrentCell = ucSendItem.DgvData.Rows[0].Cells[colIndex];
                    }
                }
            }

            //明细赠送礼品
            if (_sendExtList.Count > 0 && ucSendGift.DgvData.DtSource != null)
            {
                // Only flag "G" rows go to the gift grid.
                foreach (t_pub_plan_sendext ext in this._sendExtList)
                {
                    if (ext.item_flag == "G")
                    {
                        DataRow dr = ucSendGift.DgvData.DtSource.NewRow();
                        if (ucSendGift.ExistsCol("row_id"))
                        {
                            dr["row_id"] = ext.row_id;
                        }

                        // FV and MV plans keep item_no as the send flag. Other rules treat it as
                        // the gift type and also store a quantity.
                        if (this._ruleNo == "FV" || this._ruleNo == "MV")
                        {
                            dr["send_flag"] = ext.item_no;
                        }
                        else
                        {
                            dr["gift_type"] = ext.item_no;
                            dr["qty"] = ext.qty;
                        }

                        // The amount goes into sale_price as a raw value, without AmountFormat
                        // rounding.
                        dr["sale_price"] = ext.amt;
                       
                        dr["valid_day_mode"] = ext.valid_day_mode;
                        // valid_day is filled only for mode "0", the mode counted in days. Other
                        // modes rely on the date columns.
                        if (ext.valid_day_mode == "0")
                        {
                            //按有效天数
                            dr["valid_day"] = ext.valid_day;
                        }
                        // Dates are copied only when present, so missing ones leave the cells at
                        // their defaults.
                        if (ext.valid_begin_date != null)
                        {
                            dr["valid_begin_date"] = ext.valid_begin_date;
                        }

                        if (ext.valid_end_date != null)
                        {
                            dr["valid_end_date"] = ext.valid_end_date;
                        }
                        // start_day is written only when the gift grid has that column.
                        if (ucSendGift.DgvData.Columns.Contains("start_day"))
                        {
                            dr["start_day"] = ext.start_day;
                        }

                        ucSendGift.DgvData.DtSource.Rows.Add(dr);
                    }
                }

                ucSendGift.DgvData.DtSource.AcceptChanges();
                ucSendGift.DgvData.DataBind();
                if (ucSendGift.DgvData.Rows.Count > 0)
                {
                    //定位到第一明细行的第一个编辑列
                    int colIndex = ucSendGift.GetFirstEditColIndex();
                    if (colIndex > 0)
                    {
                        if (!ucSendGift.DgvData.Focused)
                        {
                            ucSendGift.DgvData.Focus();
                        }

                        ucSendGift.DgvData.CurrentCell = ucSendGift.DgvData.Rows[0].Cells[colIndex];
                    }
                }
            }

            //积分换购&积分抵现
            if (_sendExtList.Count > 0 && this.ucExtItem.DgvData.DtSource != null)
            {
                //使用积分

                foreach (t_pub_plan_sendext ext in this._sendExtList)
                {
                    // Flags "E" and "F" share one grid, and the flag column keeps which kind each
                    // row is.
                    if (ext.item_flag == "E" || ext.item_flag == "F")
                    {
                        DataRow dr = this.ucExtItem.DgvData.DtSource.NewRow();

                        if (ucExtItem.ExistsCol("row_id"))
                        {
                            dr["row_id"] = ext.row_id;
                        }
                        dr["item_no"] = ext.item_no;
                        dr["item_subno"] = ext.item_subno;
                        dr["item_name"] = ext.item_name;
                        dr["unit_no"] = ext.unit_no;
                        dr["item_size"] = ext.item_size;
                        dr["flag"] = ext.item_flag;

                        dr["sale_price"] = ext.sale_price.ToString(_spCon.SParam.AmountFormat);
                        this.ucExtItem.DgvData.DtSource.Rows.Add(dr);
                    }
                }
                // Loaded rows are marked unchanged before binding, in the same way as the other
                // send grids.
                this.ucExtItem.DgvData.DtSource.AcceptChanges();
                this.ucExtItem.DgvData.DataBind();
            }
        }
        #endregion

        #region 初始化查询专柜参数
        /// <summary>
        /// "所有分店" or "ALL" clears the filter. Any other choice turns the pipe list in
        /// txtBranchList, with "|" appended, into a filter, passing the head-office branch length
        /// and the product id.
        /// </summary>
        private void InitStockQtybranchList()
        {
            if (ucBranch.Value == "所有分店" || ucBranch.Value == "ALL")
            {
                StockQtyBranch = "";
            }
            else
            {
                StockQtyBranch = _bll.GenBranchList(this.txtBranchList.Text.Trim() + "|", _spCon.SParam.zbBranchNo.Length, _spCon.SParam.ProductId);
            }
        }

        #endregion

        #region 刷新库存

        #region 刷新明细库存
        /// <summary>
        /// 刷新明细库存
        /// </summary>
        public void InitDetailStockQty()
        {
            // Any failure here is logged and swallowed, so loading or branch selection continues
            // without stock values.
            try
            {
                // Nothing happens unless the detail grid has a stock_qty column.
                if (ucData.DgvData.Columns.Contains("stock_qty"))
                {
                    string itemNoList = "";
                    string item = string.Empty;
                    foreach (DataRow dr in ucData.DgvData.DtSource.Rows)
                    {
                        item = SISString.TryStr(dr["item_no"]);
                        if (item.Length > 0)
                        {
                            if (itemNoList == "")
                            {
                                // Codes are quoted with single quotes doubled and joined by
                                // commas. Items A01 and B'2 give "('A01','B''2'" before the
                                // closing bracket is added.
                                itemNoList = "('" + item.Replace("'", "''") + "'";
                            }
                            else
                            {
                                itemNoList = itemNoList + ",'" + item.Replace("'", "''") + "'";
                            }
                        }
                    }

                    // With no item numbers no query is made, and stock_qty is left as it was.
                    if (itemNoList.Length > 0)
                    {
                        itemNoList = itemNoList + ")";
                        // StockQtyBranch comes from InitStockQtybranchList, so it should be
                        // rebuilt before calling this after a branch change.
                        DataTable dtStock = _bll.GetStockQty(StockQtyBranch, itemNoList, _spCon.SParam.zbBranchNo.Length,_spCon.SParam.ProductId);

                        if (dtStock != null && dtStock.Rows.Count > 0)
                        {
                            foreach (DataRow dr in ucData.DgvData.DtSource.Rows)
                            {
                                string itemNo = SISString.TryStr(dr["item_no"]);
                                // Each grid row looks up its own item with quotes escaped. Only
                                // the first matching stock row is used.
                                DataRow[] drs = dtStock.Select("item_no='" + itemNo.Replace("'", "''") + "'");
                                if (drs.Length > 0)
                                {
                                    decimal qty = SISString.TryDec(drs[0]["stock_qty"]);
                                    dr["stock_qty"] = qty;
                                }
                                else
                                {
                                    // Items missing from the stock result show zero instead of
                                    // keeping an old quantity.
                                    dr["stock_qty"] = 0;
                                }
                            }
                        }
                        else
                        {
                            // A null or empty result sets every row's stock to zero.
                            foreach (DataRow dr in ucData.DgvData.DtSource.Rows)
                            {
                                dr["stock_qty"] = 0;
                            }
                        }

                        // The written stock values are accepted so they do not count as user
                        // edits.
                        this.ucData.DgvData.DtSource.AcceptChanges();
                    }
                }

            }
            catch (Exception e)
            {
                // Only the message is logged. Rows updated before the failure keep their new
                // values.
                LogWriter.WriteLog("刷新明细库存失败：" + e.Message, false);
            }
        }
        #endregion

        #endregion

        #region 初始化促销范围
        /// <summary>
        /// Selects the range radio button for the stored _rangeFlag and runs the range handler
        /// directly. Mode changes reset the range, so this must run after the mode is set for the
        /// stored range to stay.
        /// </summary>
        private void InitRange()
        {
            switch (_rangeFlag)
            {
                case "A":
                    rbAll.Checked = true;
                    rbRange_CheckedChanged(this.rbAll, null);
                    break;
                case "C":
                    rbCls.Checked = true;
                    rbRange_CheckedChanged(this.rbCls, null);
                    break;
                case "B":
                    rbPP.Checked = true;
                    rbRange_CheckedChanged(this.rbPP, null);
                    break;
                case "I":
                    rbItem.Checked = true;
                    rbRange_CheckedChanged(this.rbItem, null);
                    break;
                case "M":
                    // Combined class and brand range "M" uses _crossFlag to choose between the
                    // cross and the parallel button.
                    if (this._crossFlag == "1")
                    {
                        rbClsPPJc.Checked = true;
                        rbRange_CheckedChanged(this.rbClsPPJc, null);
                    }
                    else
                    {
                        rbClsPPBl.Checked = true;
                        rbRange_CheckedChanged(this.rbClsPPBl, null);
                    }
                    break;
                // An unknown or empty range flag falls back to the all-items range.
                default:
                    rbAll.Checked = true;
                    rbRange_CheckedChanged(this.rbAll, null);
                    break;
            }
        }
        #endregion

        #region 初始化模式
        private void InitMode()
        {
            // ucLimit starts disabled, and only the PS rule turns it back on below.
            ucLimit.SetEnabled(false);
            switch (_ruleNo)
            {
                case "DD":
                case "DA":
                case "DQ":
                case "DM":
                    // Discount rules select the discount mode. Its handler builds the discount
                    // control and resets the range.
                    rbZK.Checked = true;
                    rbMode_CheckedChanged(this.rbZK, null);
                    break;
                case "PS":
                case "PQ":
                case "PE":
                case "PT":
                case "PG":
                    rbTJ.Checked = true;
                    rbMode_CheckedChanged(this.rbTJ, null);
                    if (this._ruleNo=="PS")
                    {
                        //当单价、预计数量设置为空值时，单价，数量是否允许限定

                        ucLimit.SetEnabled(true);
                    }
                    break;
                // All listed M rules use the combined mix mode, which also enables ucMix.
                case "MG":
                case "MI":
                case "ML":
                case "MR":
                case "MS":
                case "MP":
                case "MA":
                case "MQ":
                case "MM":
                case "MV":
                    rbMMMix.Checked = true;
                    rbMode_CheckedChanged(this.rbMMMix, null);
                    break;
                // Any other rule code, including the F groups, falls back to the threshold mode.
                default:
                    rbMM.Checked = true;
                    rbMode_CheckedChanged(this.rbMM, null);
                    break;
            }
            // The original-condition and original-compute flags are copied from the plan master
            // whenever a threshold control exists.
            if (this._ucMM != null)
            {
                this._ucMM.ChkOrgiCond.Checked = this._master.orgi_cond;
                this._ucMM.ChkOrgiCompute.Checked = this._master.orgi_compute;
            }

        }

        #endregion

        #region 按钮事件
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel just closes the form without saving anything.
            this.Close();
        }
        #endregion

        #region 选择分店
        /// <summary>
        /// Rebuilds txtBranchList as a pipe-separated list from the branch picker, expanding branch
        /// groups into their member branches.
        /// </summary>
        private void ucBranch_ButtonClick(object sender, EventArgs e)
        {
            String oldValue = ucBranch.OrgiValue;
            string branchList = "";
            string branchNo = "";
            string clsFlag = "";
            // With ALL chosen, every branch is listed except the ALL row itself and group rows.
            if (ucBranch.OrgiValue == "ALL")
            {

                for (int i = 0; i < _dtAllBranch.Rows.Count; i++)
                {
                    branchNo = _dtAllBranch.Rows[i]["branch_no"].ToString().Trim();
                    clsFlag = _dtAllBranch.Rows[i]["cls_flag"].ToString();
                    // Group rows (cls_flag "1") are skipped, because their members already appear
                    // as ordinary rows.
                    if (branchNo == "ALL" || clsFlag == "1") continue;
                    if (branchList == "")
                    {
                        branchList = branchNo;
                    }
                    else
                    {
                        branchList = branchList + "|" + branchNo;
                    }
                }
                // The ALL list ends with a trailing "|"; with branches 01 and 02 it reads
                // "01|02|".
                branchList += "|";
            }
            else
            {
                oldValue += ",";
                // Otherwise the picker value is a comma-separated list of branch codes, and blank
                // entries are ignored.
                String[] tmpLog = ucBranch.OrgiValue.Split(new char[] { ',' });
                foreach (String tmp in tmpLog)
                {
                    branchNo = tmp.Trim();
                    if (branchNo.Length > 0)
                    {
                        // Codes not found in _dtAllBranch are dropped silently.
                        DataRow[] drSel = _dtAllBranch.Select("branch_no='" + branchNo.Replace("'", "''") + "'");
                        if (drSel.Length > 0)
                        {
                            // A group code is replaced by its member branches, fetched for the
                            // login branch, the operator and the group.
                            if (drSel[0]["cls_flag"].ToString() == "1")
                            {
                                //分店群组取分群店列表
                                DataTable dtRef = null;

                                ListParams pmData = new ListParams();
                                pmData.Add("loginBranch", ComparOperators.Equal, ParamDataType.String, _spCon.SParam.BranchNo);
                                pmData.Add("operId", ComparOperators.Equal, ParamDataType.String, _spCon.SParam.OperId);
                                pmData.Add("refBranch", ComparOperators.Equal, ParamDataType.String, branchNo);
                                dtRef = _comBll.GetPromBranchList(pmData, _spCon.SParam.Oper_GrantBranch);
                                if (dtRef != null && dtRef.Rows.Count > 0)
                                {
                                    for (int k = 0; k < dtRef.Rows.Count; k++)
                                    {
                                        branchNo = dtRef.Rows[k]["branch_no"].ToString().Trim();
                                        if (branchList == "")
                                        {
                                            branchList = branchNo;
                                        }
                                        else
                                        {
                                            // Duplicate detection compares whole codes between
                                            // the "|" separators, so a code contained inside one
                                            // already listed is still added.
                                            if (("|" + branchList + "|").IndexOf("|" + branchNo + "|") < 0)
                                            {
                                                branchList = branchList + "|" + branchNo;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A plain branch is added only if its whole code is not already
                                // between separators.
                                if (branchList == "")
                                {
                                    branchList = branchNo;
                                }
                                else
                                {
                                    if (("|" + branchList + "|").IndexOf("|" + branchNo + "|") < 0)
                                    {
                                        branchList = branchList + "|" + branchNo;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The list text must be set before SetBranchList and the filter rebuild, and the
            // filter must exist before stock is refreshed.
            txtBranchList.Text = branchList;
            SetBranchList();
            InitStockQtybranchList();
            InitDetailStockQty();
        }
        #endregion

        #region 模式单选按纽
        private void rbMode_CheckedChanged(object sender, EventArgs e)
        {
            // The sender must be one of the mode radio buttons; the same handler serves all four.
            RadioButtonEx rb = sender as RadioButtonEx;
            // The handler also fires for the button being unchecked, so each branch acts only for
            // the button now checked.
            if (rb.Equals(rbZK) && rb.Checked == true)
            {
                #region 折扣模式
                // Each mode swaps in a new control in gbType, offset by (5,15) from its default
                // position, replacing the previous control.
                UCPromZK uc = new UCPromZK();
                this.gbType.Controls.Clear();
                this.gbType.Controls.Add(uc);
                uc.Location = new System.Drawing.Point(uc.Location.X + 5, uc.Location.Y + 15);
                // _type records the mode as "0" discount, "1" special price, "2" threshold or "3"
                // mix.
                _ucZK = uc; this._type = "0";
                rbAll.Checked = true;
                this.rbAll.Visible = true;
                this.rbClsPPBl.Visible = false;
                this.rbClsPPJc.Visible = false;
                this.rbItem.Visible = true;

                // Rb1 is chosen as the default option before the range handler adjusts the other
                // options for the all range.
                this._ucZK.Rb1.Checked = true;
                rbRange_CheckedChanged(this.rbAll, null);
                #endregion
            }
            else if (rb.Equals(rbTJ) && rb.Checked == true)
            {
                #region 推荐模式
                // Special-price mode starts on the item range. The block at the end of the method
                // disables the other ranges.
                UCPromTJ uc = new UCPromTJ();
                this.gbType.Controls.Clear();
                this.gbType.Controls.Add(uc);
                uc.Location = new System.Drawing.Point(uc.Location.X + 5, uc.Location.Y + 15);
                _ucTJ = uc; this._type = "1";
                rbItem.Checked = true;

                this.rbAll.Visible = true;
                this.rbClsPPBl.Visible = false;
                this.rbClsPPJc.Visible = false;
                this.rbItem.Visible = true;

                this._ucTJ.Rb1.Checked = true;
                rbRange_CheckedChanged(this.rbItem, null);
                #endregion
            }
            else if (rb.Equals(rbMM) && rb.Checked == true)
            {
                #region 满减模式
                UCPromMM uc = new UCPromMM();
                this.gbType.Controls.Clear();
                this.gbType.Controls.Add(uc);
                uc.Location = new System.Drawing.Point(uc.Location.X + 5, uc.Location.Y + 15);
                // Without the new VIP flag, the control is made taller and scrolling is turned
                // off.
                uc.Size = new System.Drawing.Size(700, 400);
                uc.MMtype = "2";
                if (this._spCon.SParam.VipNewFlag != "1")
                {
                    uc.Height = 425;
                    uc.AutoScroll = false;

                }
                _ucMM = uc; this._type = "2";
                rbAll.Checked = true;

                this.rbAll.Visible = true;
                this.rbClsPPBl.Visible = false;
                this.rbClsPPJc.Visible = false;
                this.rbItem.Visible = true;

                this._ucMM.Rb1.Checked = true;
                this._ucMM.Rb7.Enabled = false;
                rbRange_CheckedChanged(this.rbAll, null);
                #endregion
            }
            else if (rb.Equals(rbMMMix) && rb.Checked == true)
            {
                #region 满赠促销模式
                // Mix mode reuses the threshold control type with MMtype "3". It hides the all and
                // item ranges and offers only the combined ranges.
                UCPromMM uc = new UCPromMM();
                this.gbType.Controls.Clear();
                this.gbType.Controls.Add(uc);
                uc.Location = new System.Drawing.Point(uc.Location.X + 5, uc.Location.Y + 15);
                uc.Size = new System.Drawing.Size(700, 425);
                uc.Height = 425;
                uc.AutoScroll = false;
                uc.MMtype = "3";
                _ucMM = uc; this._type = "3";

                this.rbAll.Visible = false;
                this.rbClsPPBl.Visible = true;
                // The saved cross flag decides whether the combined range starts as cross or
                // parallel.
                if (this._crossFlag == "1")
                {
                    rbClsPPJc.Checked = true;
                    rbRange_CheckedChanged(this.rbClsPPJc, null);
                }
                else
                {
                    rbClsPPBl.Checked = true;
                    rbRange_CheckedChanged(this.rbClsPPBl, null);
                }
                this.rbClsPPJc.Visible = true;
                // The cross button moves into the class button's horizontal position, because
                // class and brand are hidden in this mode.
                this.rbClsPPJc.Location = new System.Drawing.Point(rbCls.Location.X, rbClsPPJc.Location.Y);
                this.rbItem.Visible = false;

                // Mix mode defaults to Rb1, disables Rb6, Rb101 and Rb11, and hides the VIP and
                // quantity inputs.
                this._ucMM.Rb1.Checked = true;
                this._ucMM.Rb6.Enabled = false;
                this._ucMM.Rb101.Enabled = false;
                this._ucMM.Rb11.Enabled = false;
                this._ucMM.Chkvipnew.Visible = false;
                this._ucMM.Nud_inqty.Visible = false;
                this._ucMM.Label1.Visible = false;
                this._ucMM.Label2.Visible = false;
                this._ucMM.GroupBox1.Visible = false;
                this._ucMM.LabelEx1.Visible = false;

                this.ucMix.SetEnabled(true);

                #endregion
            }

            // Special-price mode disables every range except item range.
            if (rb.Equals(rbTJ) && rb.Checked == true)
            {
                this.rbAll.Enabled = false;
                this.rbCls.Enabled = false;
                this.rbPP.Enabled = false;
                this.rbClsPPBl.Enabled = false;
                this.rbClsPPJc.Enabled = false;
            }
            else
            {
                this.rbAll.Enabled = true;
                // Mix mode keeps class and brand hidden and disabled; other modes show and enable
                // them again.
                if (rb.Equals(rbMMMix) && rb.Checked == true)
                {
                    this.rbCls.Enabled = false;
                    this.rbPP.Enabled = false;
                    this.rbCls.Visible = false;
                    this.rbPP.Visible = false;
                }
                else
                {
                    this.rbCls.Visible = true;
                    this.rbPP.Visible = true;
                    this.rbCls.Enabled = true;
                    this.rbPP.Enabled = true;
                }
                this.rbClsPPBl.Enabled = true;
                this.rbClsPPJc.Enabled = true;
            }
        }
        #endregion

        #region 范围单选钮
        private void rbRange_CheckedChanged(object sender, EventArgs e)
        {
            if (this._master != null)
            {
                // _crossFlag is reloaded from the plan master on every call and normalised so any
                // value other than "1" becomes "0". A missing master also gives "0".
                this._crossFlag = SISString.Str2Str(this._master.cross_flag);
                if (this._crossFlag == "" || this._crossFlag != "1")
                {
                    this._crossFlag = "0";
                }
            }
            else
            {
                this._crossFlag = "0";
            }
            RadioButtonEx rb = sender as RadioButtonEx;
            // The sender must be one of the range radio buttons, and only the newly checked one
            // acts.
            if (rb.Equals(rbAll) && rb.Checked == true)
            {
                #region 范围-全部
                // All range: threshold mode disables Rb6, and discount mode disables Rb4. A
                // checked disabled option falls back to Rb1.
                this._rangeFlag = "A";
                if (rbMM.Checked)
                {
                    //满减促销要求货品汇总不可用且取消选中
                    this._ucMM.Rb6.Enabled = false;
                    if (this._ucMM.Rb6.Checked)
                    {
                        this._ucMM.Rb1.Checked = true;
                    }
                }
                if (rbZK.Checked)
                {
                    //折扣要求汇点额和货品汇总不可用且取消选中
                    this._ucZK.Rb4.Enabled = false;
                    if (this._ucZK.Rb4.Checked)
                    {
                        this._ucZK.Rb1.Checked = true;
                    }
                }
                #endregion
            }
            else if (rb.Equals(rbItem) && rb.Checked == true)
            {
                #region 范围-单品
                // Item range re-enables Rb4 for discounts. In threshold mode Rb6 follows NotUseFQ,
                // and in mix mode Rb6 stays disabled.
                this._rangeFlag = "I";
                if (rbZK.Checked)
                {
                    this._ucZK.Rb4.Enabled = true;
                }
                else if (rbMM.Checked || rbMMMix.Checked)
                {
                    if (rbMM.Checked)
                    {
                        if (this._spCon.SParam.NotUseFQ == "1")
                        {
                            this._ucMM.Rb6.Enabled = false;
                        }
                        else
                        {
                            this._ucMM.Rb6.Enabled = true;
                        }
                    }
                    else
                    {
                        this._ucMM.Rb6.Enabled = false;
                    }

                }
                #endregion
            }
            else if (rb.Equals(rbCls) && rb.Checked == true)
            {
                #region 范围-同类
                // Class range applies the same Rb4 and Rb6 rules as item range.
                this._rangeFlag = "C";
                if (rbZK.Checked)
                {
                    this._ucZK.Rb4.Enabled = true;
                }
                else if (rbMM.Checked || rbMMMix.Checked)
                {
                    if (rbMM.Checked)
                    {
                        //满额促销允许使用汇货品不可用且取消选中
                        if (this._spCon.SParam.NotUseFQ == "1")
                        {
                            this._ucMM.Rb6.Enabled = false;
                        }
                        else
                        {
                            this._ucMM.Rb6.Enabled = true;
                        }
                    }
                    else
                    {
                        //满赠游的因为有优惠价格，必须在这里限制
                        this._ucMM.Rb6.Enabled = false;
                    }
                    // In mix mode MMMixEnabled updates the option states before Rb7 is set.
                    if (rbMMMix.Checked)
                    {
                        //促销综合要求适用范围从上至下依次显示，允许的范围可用、不允许的范围不可用且取消选中原来的保留的范围
                        this.MMMixEnabled();
                        // Checks Rb7 after MMMixEnabled, so Rb7 ends up checked and enabled for
                        // class or brand ranges.
                        this._ucMM.Rb7.Checked = true;
                        this._ucMM.Rb7.Enabled = true;
                    }
                }
                #endregion
            }
            else if (rb.Equals(rbPP) && rb.Checked == true)
            {
                #region 范围-同品牌
                // Brand range mirrors class range, including the mix-mode handling of Rb7.
                this._rangeFlag = "B";
                if (rbZK.Checked)
                {
                    this._ucZK.Rb4.Enabled = true;
                }
                else if (rbMM.Checked || rbMMMix.Checked)
                {
                    if (rbMM.Checked)
                    {
                        //满额促销允许使用汇货品不可用且取消选中
                        if (this._spCon.SParam.NotUseFQ == "1")
                        {
                            this._ucMM.Rb6.Enabled = false;
                        }
                        else
                        {
                            this._ucMM.Rb6.Enabled = true;
                        }
                    }
                    else
                    {
                        //满赠游的因为有优惠价格，必须在这里限制
                        this._ucMM.Rb6.Enabled = false;
                    }
                    if (rbMMMix.Checked)
                    {
                        //促销综合要求适用范围从上至下依次显示，允许的范围可用、不允许的范围不可用且取消选中原来的保留的范围
                        this.MMMixEnabled();
                        this._ucMM.Rb7.Checked = true;
                        this._ucMM.Rb7.Enabled = true;
                    }
                }
                #endregion
            }
            else if (rb.Equals(rbClsPPJc) && rb.Checked == true)
            {
                #region 范围-同类&品牌(交叉)
                // Cross combined range "M". In mix mode Rb6 is disabled and MMMixEnabled then sets
                // the remaining options.
                this._rangeFlag = "M";
                if (rbMMMix.Checked)
                {
                    //满额促销允许使用汇货品不可用且取消选中

                    this._ucMM.Rb6.Enabled = false;
                    if (rbMMMix.Checked)
                    {
                        //促销综合要求适用范围从上至下依次显示，允许的范围可用、不允许的范围不可用且取消选中原来的保留的范围
                        if (this._ucMM.Rb7.Checked)
                        {
                            // Rb7 is not allowed in the combined ranges, so the selection falls
                            // back to Rb1 before MMMixEnabled runs.
                            this._ucMM.Rb1.Checked = true;
                        }
                        this.MMMixEnabled();
                    }
                }
                // The cross flag is set here after the reload from the master at the top, so the
                // button choice overrides the stored value.
                this._crossFlag = "1";
                #endregion
            }
            else if (rb.Equals(rbClsPPBl) && rb.Checked == true)
            {
                #region 范围-同类&品牌(并列)
                // Parallel combined range matches the cross branch and then forces _crossFlag to
                // "0".
                this._rangeFlag = "M";
                if (rbMMMix.Checked)
                {
                    //满额促销允许使用汇货品不可用且取消选中

                    this._ucMM.Rb6.Enabled = false;
                    if (rbMMMix.Checked)
                    {
                        //促销综合要求适用范围从上至下依次显示，允许的范围可用、不允许的范围不可用且取消选中原来的保留的范围
                        if (this._ucMM.Rb7.Checked)
                        {
                            this._ucMM.Rb1.Checked = true;
                        }
                        this.MMMixEnabled();
                    }
                }
                this._crossFlag = "0";
                #endregion
            }
        }
        #endregion
    }
}
