/*
 * Applies special-price promotion sheets to point-of-sale lines while enforcing their quantity
 * limits. The constructor loads the sheets that apply to the customer's card type through
 * RetailGlobal.Bll. It then asks the caller's getSpecSaleFlow delegate for that card's earlier
 * promotion sales and for each sheet's sold totals, and keeps both lists for the instance's
 * lifetime. HandleSalePrice picks a sheet for one line, takes history and basket quantities off
 * the limits of cloned sheets, and then reprices the whole line or splits it. SeveSpeSaleFlow
 * turns the repriced lines into history records and hands them to the caller's save delegate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PubPromotionFunc.Commen;
using EVMETOR.MODEL;

namespace PubPromotionFunc.Promotion
{
    public sealed class VSPromotion
    {
        /// <summary>
        /// Starts false and only getOldSale sets it. When no sheets are found the constructor never
        /// calls getOldSale, so it stays false.
        /// </summary>
        private bool _speEnabled ;
        /// <summary>
        /// Null when the sheet query returns no rows, or when any row fails to convert or throws.
        /// </summary>
        public List<spepriceinfo> SpecSheetList { get; private set; }
        /// <summary>
        /// Earlier promotion sales for the card, from the VipSpecSaleFlow table: sheet, flow
        /// number, card, item, quantity and date per row.
        /// </summary>
        private List<t_rm_vip_speprice_saleflow> VipSaleFlowList { get; set; }
        /// <summary>
        /// Sold totals per sheet, from the SpecSaleQty table. Only sheet_no and qty are filled, and
        /// HandleSalePrice uses the first entry whose sheet matches.
        /// </summary>
        private List<t_rm_vip_speprice_saleflow> SpecSaleFlowQty { get; set; }
        /// <summary>
        /// Set to true only when no sheet has a nonzero total limit (or there are no sheets) and
        /// the card type is empty. In the same case with a card type, _lastCardType takes that card
        /// type instead.
        /// </summary>
        public bool _vsQuery = false;
        public string _lastCardType = "";
        public VSPromotion(t_rm_vip_info vipInfo, Func<string, string, string, DataSet> getSpecSaleFlow, string item_no = "")
        {
            SpecSheetList = getSpeList(vipInfo == null ? string.Empty : vipInfo.card_type);
            if (SpecSheetList != null && SpecSheetList.Count > 0)
            {
                var list = new List<string>();
                // Stays true only if every loaded sheet has a total_limit of exactly zero.
                bool limit0 = true;
                foreach (spepriceinfo spec in SpecSheetList)
                {
                    list.Add(spec.sheet_no.Trim());
                    if (spec.total_limit != 0)
                        limit0 = false;
                }

                var cardType = string.Empty;
                var cardId = string.Empty;
                if (vipInfo != null)
                {
                    cardType = vipInfo.card_type;
                    cardId = vipInfo.card_id;
                }
                
                // Sheet numbers are trimmed and joined with "|", so sheets S1 and S2 are passed as
                // "S1|S2". A null vipInfo passes an empty card type and card id.
                var ds = getSpecSaleFlow(cardType, cardId, string.Join("|", list));
                // Both tables start empty, so a null DataSet or a missing table gives empty lists
                // rather than null ones.
                var dt = new DataTable();
                var specDt = new DataTable();
                if (ds != null)
                {
                    if (ds.Tables.Contains("VipSpecSaleFlow"))
                    {
                        dt = ds.Tables["VipSpecSaleFlow"];
                    }
                    if (ds.Tables.Contains("SpecSaleQty"))
                    {
                        specDt = ds.Tables["SpecSaleQty"];
                    }
                }
                // getOldSale must run here because it sets _speEnabled. If parsing fails,
                // HandleSalePrice will always return false for this instance.
                VipSaleFlowList = getOldSale(dt);
                // Unlike getOldSale this parse has no try, so a missing sheet_no or qty column
                // throws out of the constructor.
                SpecSaleFlowQty = getSpecFlowQty(specDt);
                // These flags are set only when every sheet has a total limit of zero. When any
                // sheet has a nonzero total limit, both keep their defaults.
                if (limit0)
                {
                    if (string.IsNullOrEmpty(vipInfo == null ? string.Empty : vipInfo.card_type))
                    {
                        _vsQuery = true;
                    }
                    else
                    {
                        _lastCardType = vipInfo == null ? string.Empty : vipInfo.card_type;
                    }
                }
            }
            else
            {
                // With no sheets at all, the same flag rule applies as in the all-zero-total case
                // above.
                if (string.IsNullOrEmpty(vipInfo == null ? string.Empty : vipInfo.card_type))
                {
                    _vsQuery = true;
                }
                else
                {
                    _lastCardType =vipInfo == null ? string.Empty : vipInfo.card_type;
                }
            }
        }

        /// <summary>
        /// Maps each row of the sheet query into a model. Any exception, including a failed parse
        /// in dataRowToModel or a missing required column, makes the whole result null.
        /// </summary>
        private List<spepriceinfo> getSpeList(string cardType)
        {
            try
            {
                var list = new List<spepriceinfo>();
                var dt = RetailGlobal.Bll.GetVSSheetData(cardType, null);
                if (dt == null || dt.Rows.Count < 1)
                    return null;
                int roeCount = dt.Rows.Count;
                if (roeCount > 0)
                {
                    for (int i = 0; i < roeCount; i++)
                    {
                        var model = dataRowToModel(dt.Rows[i]);
                        if (model != null)
                            list.Add(model);
                    }
                }
                return list;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Fills a model from one sheet row, and only the columns that hold a value are copied. The
        /// null checks do not catch database nulls, but DBNull.ToString() gives an empty string, so
        /// the != "" tests skip them. Required columns are read directly, while vip_day_qty,
        /// vip_day_times, item_limit_qty and item_spec_flag are first checked with
        /// Columns.Contains.
        /// </summary>
        private spepriceinfo dataRowToModel(DataRow row)
        {
            var model = new spepriceinfo();
            if (row != null)
            {
                if (row["sheet_no"] != null)
                {
                    model.sheet_no = row["sheet_no"].ToString();
                }
                if (row["total_limit_qty"] != null && row["total_limit_qty"].ToString() != "")
                {
                    model.total_limit = decimal.Parse(row["total_limit_qty"].ToString());
                }
                if (row["vip_limit_qty"] != null && row["vip_limit_qty"].ToString() != "")
                {
                    model.vip_limit = decimal.Parse(row["vip_limit_qty"].ToString());
                }
                if (row["day_limit_qty"] != null && row["day_limit_qty"].ToString() != "")
                {
                    model.day_limit = decimal.Parse(row["day_limit_qty"].ToString());
                }

                if (row["item_no"] != null)
                {
                    model.item_no = row["item_no"].ToString();
                }
                if (row["sale_price"] != null && row["sale_price"].ToString() != "")
                {
                    model.sale_price = decimal.Parse(row["sale_price"].ToString());
                }
                if (row["vip_sheet_qty"] != null && row["vip_sheet_qty"].ToString() != "")
                {
                    model.item_limit = decimal.Parse(row["vip_sheet_qty"].ToString());
                }
                if (row.Table.Columns.Contains("vip_day_qty") && row["vip_day_qty"] != null && row["vip_day_qty"].ToString() != "")
                {
                    model.item_day_limit = decimal.Parse(row["vip_day_qty"].ToString());
                }
                if (row.Table.Columns.Contains("vip_day_times") && row["vip_day_times"] != null && row["vip_day_times"].ToString() != "")
                {
                    model.item_day_times = int.Parse(row["vip_day_times"].ToString());
                }
                if (row["confirm_date"] != null)
                {
                    model.confirm_date = SIString.TryDateTime(row["confirm_date"]);
                }
                if (row["begin_date"] != null)
                {
                    model.begin_date = SIString.TryDateTime(row["begin_date"]);
                }
                if (row["end_date"] != null)
                {
                    model.end_date = SIString.TryDateTime(row["end_date"]);
                    // The end time is moved to 23:59:59 of the same day, so a sheet ending on a
                    // given date still covers sales late that day. If TryDateTime yields no value,
                    // .Value throws and getSpeList returns null.
                    var endD = model.end_date.Value;
                    model.end_date = new DateTime(endD.Year, endD.Month, endD.Day, 23, 59, 59);
                }

                if (row.Table.Columns.Contains("item_limit_qty") && row["item_limit_qty"] != null && row["item_limit_qty"].ToString() != "")
                {
                    model.item_limit_qty = decimal.Parse(row["item_limit_qty"].ToString());
                }

                if (row.Table.Columns.Contains("item_spec_flag"))
                {
                    if (row["item_spec_flag"] != null && row["item_spec_flag"].ToString() != "")
                    {
                        // Normalises the flag so that only "1" stays "1" and every other value
                        // becomes "0". When the column is absent the field keeps the model's
                        // default.
                        model.item_spec_flag = SIString.TryStr(row["item_spec_flag"], "0") != "1" ? "0" : "1";
                    }
                    else
                    {
                        model.item_spec_flag = "0";
                    }
                }

            }
            return model;
        }

        /// <summary>
        /// Converts the history table into records. A null or empty table still counts as success.
        /// A missing column or an unparsable sale_date stops the loop, logs the message and leaves
        /// _speEnabled false, returning the rows converted so far.
        /// </summary>
        private List<t_rm_vip_speprice_saleflow> getOldSale(DataTable dt)
        {
            var list = new List<t_rm_vip_speprice_saleflow>();
            try
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        var model = new t_rm_vip_speprice_saleflow();
                        model.sheet_no = row["sheet_no"].ToString();
                        model.flow_no = row["flow_no"].ToString();
                        model.card_id = row["card_id"].ToString();
                        model.item_no = row["item_no"].ToString();
                        model.qty = SIString.TryDec(row["qty"].ToString());
                        model.saleDate = DateTime.Parse(row["sale_date"].ToString());
                        list.Add(model);
                    }
                }
                _speEnabled = true;
            }
            catch (Exception ex)
            {
                _speEnabled = false;
                Gfunc.WriteErrorLog(ex.Message);
            }
            return list;
        }

        /// <summary>
        /// Reads only sheet_no and qty from the totals table, through SIString's Try helpers.
        /// </summary>
        private List<t_rm_vip_speprice_saleflow> getSpecFlowQty(DataTable dt)
        {
            var list = new List<t_rm_vip_speprice_saleflow>();
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    var model = new t_rm_vip_speprice_saleflow();
                    model.sheet_no = SIString.TryStr(row["sheet_no"]);
                    model.qty = SIString.TryDec(row["qty"]);
                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// Tries to price one line with a promotion sheet and returns true when it did. It may
        /// change saleflow's price, quantity, amounts and flags, and it may add a remainder line to
        /// lstSaleFlow. It returns false when no sheet applies, every candidate sheet runs out of
        /// quantity, or history loading failed.
        /// </summary>
        public bool HandleSalePrice(List<t_rm_saleflow> lstSaleFlow, t_rm_saleflow saleflow, bool isVip)
        {
            List<spepriceinfo> addedPrices = new List<spepriceinfo>();
            List<spepriceinfo> candidates = new List<spepriceinfo>();
            if (SpecSheetList != null && SpecSheetList.Count > 0)
            {
                foreach (spepriceinfo sp in SpecSheetList)
                {
                    // Sheets with a positive item_limit_qty are used only when item_spec_flag is
                    // "1".
                    if (sp.item_limit_qty != null && sp.item_limit_qty > 0 && sp.item_spec_flag != "1")
                    {
                        continue;
                    }
                    // A second sheet for the same item at the same price adds nothing new, so it
                    // is skipped. The same item at a different price is kept as a separate
                    // candidate.
                    spepriceinfo existing = addedPrices.Find((spepriceinfo a) => a.item_no == sp.item_no);
                    if (existing != null)
                    {
                        if (sp.sale_price.Equals(existing.sale_price))
                            continue;
                    }
                    if (sp.item_day_times > 0 && VipSaleFlowList != null && VipSaleFlowList.Count > 0)
                    {
                        // Counts today's separate receipts (distinct flow_no) on this sheet for
                        // the item being sold. For example, three history rows from two receipts
                        // count as 2 uses. Rows for other items count 0, so the cap applies only
                        // to the sheet entry for the line's own item.
                        int todayTimes = (from a in VipSaleFlowList.Where((t_rm_vip_speprice_saleflow a) =>
                        {
                            if (a.sheet_no ==sp.sheet_no && a.item_no == sp.item_no)
                            {
                                // Only sales on today's calendar date count.
                                if (a.saleDate.Date.Subtract(DateTime.Now.Date).Days == 0)
                                {
                                    return a.item_no == saleflow.item_no;
                                }
                            }
                            return false;
                        })
                                 select a.flow_no).Distinct().Count();
                        if (todayTimes >= sp.item_day_times)
                            continue;
                    }
                    // The loop below subtracts quantities from the candidate's limit fields, and
                    // those are the fields of the object that Clone returned.
                    candidates.Add(sp.Clone() as spepriceinfo);
                    addedPrices.Add(new spepriceinfo { item_no = sp.item_no, sale_price = sp.sale_price });
                }
            }

            spepriceinfo spe = null;
            var zl0 = false;
            var gk0 = false;
            var byx0 = false;
            var spx0 = false;
            var spbyx0 = false;
            var xl0 = false;
            // Each pass tests one sheet. A sheet whose remaining quantity reaches zero is removed
            // and the search starts again, which can fall back to another sheet for the same item.
            while (true)
            {
                if (candidates == null || candidates.Count < 1)
                    return false;
                if (!_speEnabled)
                    return false;
                //取出对应的活动
                spe = null;
                //总量异常标志
                zl0 = false;
                //顾客限量异常标志
                gk0 = false;
                //顾客今日限量异常标志
                byx0 = false;
                //商品限量异常标志
                spx0 = false;
                //商品今日限量异常标志
                spbyx0 = false;
                //特价商品限量0
                xl0 = false;
                // lc ends as the index of the chosen candidate, so the RemoveAt(lc) calls below
                // remove exactly that sheet.
                var lc = 0;
                foreach (spepriceinfo candidate in candidates)
                {
                    // Takes the first candidate, in sheet order, for the same item whose price is
                    // not above the line's current price. For example, a line at 9.90 can use a
                    // sheet at 8.50 but not one at 10.00.
                    if (candidate.item_no == saleflow.item_no  && candidate.sale_price <= saleflow.sale_price)
                    {
                        spe = candidate;
                        break;
                    }
                    lc++;
                }
                if (spe == null)
                    return false;
                //已销量
                decimal lc0 = 0, lc1 = 0, lc2 = 0, lc3 = 0, lc4 = 0, lc5 = 0;
                // lc0 starts from the sheet's sold total across all customers.
                if (SpecSaleFlowQty != null && SpecSaleFlowQty.Count > 0)
                {
                    var dt = SpecSaleFlowQty;
                    var newzl = dt.Find(c => c.sheet_no == spe.sheet_no);
                    if (newzl != null)
                    {
                        lc0 = newzl.qty;
                    }
                }
                // History rows for this sheet and this card only, and only for members. lc1 counts
                // all quantity, lc2 today's quantity, lc3 today's quantity for this item, and lc5
                // all quantity for this item.
                if (VipSaleFlowList != null && VipSaleFlowList.Count > 0)
                {
                    foreach (t_rm_vip_speprice_saleflow t in VipSaleFlowList)
                    {
                        if (t.sheet_no != spe.sheet_no) continue;
                        if (!(t.card_id == saleflow.card_id)) continue;
                        if (isVip)
                        {
                            lc1 += t.qty;
                            var dateT = SIString.TryDateTime(t.saleDate).Value;
                            TimeSpan ts = dateT.Date.Subtract(DateTime.Now.Date);
                            if (ts.Days == 0)
                            {
                                lc2 += t.qty;
                                if (t.item_no == saleflow.item_no)
                                {
                                    lc3 += t.qty;
                                }
                            }
                            if (t.item_no == saleflow.item_no)
                            {
                                lc5 += t.qty;
                            }
                        }
                    }
                }
                var saleQty = saleflow.sale_qnty;
                // Adds basket lines already priced with this sheet. lc4 counts only basket lines
                // for this item, so item_limit is checked against the basket alone.
                if (lstSaleFlow != null && lstSaleFlow.Count > 0)
                {
                    foreach (t_rm_saleflow t in lstSaleFlow)
                    {
                        if (t.spec_flag == "vs" && t.spec_sheet_no == spe.sheet_no)
                        {
                            lc0 += t.sale_qnty;
                            if (isVip)
                            {
                                lc1 += t.sale_qnty;
                            }
                            lc2 += t.sale_qnty;
                            if (t.item_no == saleflow.item_no)
                            {
                                lc4 += t.sale_qnty;
                                lc3 += t.sale_qnty;
                                lc5 += t.sale_qnty;
                            }
                        }
                    }
                    // When the line being priced already has the vs flag, its own quantity is
                    // taken back out of every counter. This assumes the line is in lstSaleFlow and
                    // was counted above, and it happens whatever sheet the line carried.
                    if (saleflow.spec_flag == "vs")
                    {
                        lc2 -= saleQty;
                        lc4 -= saleQty;
                        lc3 -= saleQty;
                        if (isVip)
                            lc1 -= saleQty;
                        lc0 -= saleQty;
                        lc5 -= saleQty;
                    }
                }
                // A limit of zero or less means the sheet puts no cap on this quantity, and the
                // matching flag records that. Otherwise the used quantity is subtracted, and if
                // nothing is left the sheet is dropped.
                if (spe.total_limit<=0)
                {
                    zl0 = true;
                }
                if (!zl0)
                {
                    spe.total_limit -= lc0;
                    if (spe.total_limit <= 0)
                    {
                        candidates.RemoveAt(lc);
                        continue;
                    }
                }
                // The member limit, the member daily item limit and the member daily limit apply
                // only when isVip is true. For non-members they count as unlimited.
                if (spe.vip_limit <= 0 || !isVip)
                {
                    gk0 = true;
                }
                if (!gk0)
                {
                    spe.vip_limit -= lc1;
                    if (spe.vip_limit <=0)
                    {
                        candidates.RemoveAt(lc);
                        continue;
                    }
                }
                if (spe.item_day_limit <= 0 || !isVip)
                {
                    spbyx0 = true;
                }
                if (!spbyx0)
                {
                    spe.item_day_limit -= lc3;
                    if (spe.item_day_limit <= 0)
                    {
                        candidates.RemoveAt(lc);
                        continue;
                    }
                }
                if (spe.day_limit <= 0 || !isVip)
                {
                    byx0 = true;
                }
                if (!byx0)
                {
                    spe.day_limit -= lc2;
                    if (spe.day_limit <= 0)
                    {
                        candidates.RemoveAt(lc);
                        continue;
                    }
                }
                // item_limit, read from vip_sheet_qty, applies to members and non-members alike
                // and is reduced only by basket quantity (lc4).
                if (spe.item_limit <= 0)
                {
                    spx0 = true;
                }
                if (!spx0)
                {
                    spe.item_limit -= lc4;
                    if (spe.item_limit <= 0)
                    {
                        candidates.RemoveAt(lc);
                        continue;
                    }
                }

                // A missing item_limit_qty is treated like zero, meaning no cap. Either way the
                // loop ends here with spe chosen.
                if (! spe.item_limit_qty.HasValue || spe.item_limit_qty <= 0)
                {
                    xl0 = true;
                }
                if (xl0)
                {
                    break;
                }
                spe.item_limit_qty-= lc5;
                if (spe.item_limit_qty<=0)
                {
                    candidates.RemoveAt(lc);
                    continue;
                }
                break;
            }

            //取最少的总限量、价格小于会员限量（有会员时），且总量大于0,那么返回这个对象 销售单价为spe.sale_price
            //处理数量
            decimal limitcd = 0;
            //总量无异常且（无会员时  或   会员限量大于0）
            if (!zl0)
            {
                //总量大于 会员数量时（无会员时 会员数量初始为0）
                if (!gk0 && isVip==true)
                {
                    // When the total is smaller than the member limit, the total caps limitcd.
                    if (spe.total_limit >= spe.vip_limit)
                    {
                        // After the loop each limit that has no flag is still above zero. limitcd
                        // becomes the smallest of them, and a limit is taken directly while
                        // limitcd is still zero.
                        limitcd = spe.vip_limit;
                    }
                    else
                    {
                        limitcd = spe.total_limit;
                    }
                }
                else
                {
                    // Used for non-members, and for members whose member limit is not capped: the
                    // remaining total alone sets the starting value.
                    limitcd = spe.total_limit;
                }
            }
            else if (!gk0)
            {
                if (isVip)
                {
                    // Total is uncapped here, so a member's remaining member limit sets the
                    // starting value. For a non-member limitcd stays 0 until a later limit
                    // applies.
                    limitcd = spe.vip_limit;
                }
            }
            // Each later limit lowers limitcd only when it is smaller. For example, limitcd 5 with
            // a remaining day_limit of 3 gives 3.
            if (!byx0)
            {
                if (limitcd > 0)
                {
                    if (limitcd >= spe.day_limit)
                    {
                        limitcd = spe.day_limit;
                    }
                }
                else
                {
                    limitcd = spe.day_limit;
                }
            }
            if (!spx0)
            {
                if (limitcd > 0)
                {
                    if (limitcd >= spe.item_limit)
                    {
                        limitcd = spe.item_limit;
                    }
                }
                else
                {
                    limitcd = spe.item_limit;
                }
            }
            if (!spbyx0)
            {
                if (limitcd > 0)
                {
                    if (limitcd >= spe.item_day_limit)
                    {
                        limitcd = spe.item_day_limit;
                    }
                }
                else
                {
                    limitcd = spe.item_day_limit;
                }
            }
            if (!xl0)
            {
                if (limitcd > 0)
                {
                    if (limitcd >= spe.item_limit_qty)
                    {
                        limitcd = spe.item_limit_qty.Value;
                    }
                }
                else
                {
                    limitcd = spe.item_limit_qty.Value;
                }
            }

            // With every limit uncapped the whole line takes the sheet price. Example: a total of
            // 100 with 95 sold leaves 5; a member limit of 10 with 3 bought leaves 7; limitcd is
            // then 5, and a line of 8 is split into 5 at the sheet price and 3 at the regular
            // price.
            if (zl0 && byx0 && gk0 && spx0 && spbyx0 && xl0)
            {
                saleflow.spec_flag = "vs";
                saleflow.spec_sheet_no = spe.sheet_no;
                saleflow.sale_price = spe.sale_price;
                // The number of decimal places is the second character of
                // RetailGlobal.PosSaleAmtPointF, so a value such as F2 rounds to 2 places.
                saleflow.sale_money = Math.Round(saleflow.sale_qnty * saleflow.sale_price, Convert.ToInt32((RetailGlobal.PosSaleAmtPointF).Substring(1, 1)));
                saleflow.source_money = Math.Round(saleflow.sale_qnty * saleflow.source_price, Convert.ToInt32((RetailGlobal.PosSaleAmtPointF).Substring(1, 1)));
                if (!RetailGlobal.PosFreshRuleMode)
                {
                    // CurPlan is cleared only outside fresh-rule mode.
                    saleflow.CurPlan = null;
                }
            }
            else if (limitcd >= saleflow.sale_qnty)
            {
                saleflow.spec_flag = "vs";
                saleflow.spec_sheet_no = spe.sheet_no;
                saleflow.sale_price = spe.sale_price;
                saleflow.sale_money = Math.Round(saleflow.sale_qnty * saleflow.sale_price, Convert.ToInt32((RetailGlobal.PosSaleAmtPointF).Substring(1, 1)));
                saleflow.source_money = Math.Round(saleflow.sale_qnty * saleflow.source_price, Convert.ToInt32((RetailGlobal.PosSaleAmtPointF).Substring(1, 1)));
                if (!RetailGlobal.PosFreshRuleMode)
                {
                    saleflow.CurPlan = null;
                }
            }
            else
            {
                // Splitting: the clone carries the quantity above limitcd back at the regular
                // price, and saleflow keeps limitcd at the sheet price.
                t_rm_saleflow lineReduce = (saleflow.Clone() as t_rm_saleflow);
                // The new line gets a flow_id from GetMaxFlowId over the current basket.
                lineReduce.flow_id = PubAssistanceFunc.GetMaxFlowId(lstSaleFlow);
                //解决 售价变小了，但之前的flag还为传入flow中带的值,或者生鲜中flag=pv
                if (RetailGlobal.PosFreshRuleMode)
                {
                    // The flag is cleared so that the reduced line does not keep a vs flag copied
                    // from saleflow. Fresh-rule mode marks it pv instead.
                    lineReduce.spec_flag = "pv";
                }
                else
                {
                    lineReduce.spec_flag = string.Empty;
                }
                lineReduce.sale_qnty = saleflow.sale_qnty - limitcd;
                // In fresh-rule mode the price set before the promotion is restored when there is
                // one. Otherwise source_price is used.
                lineReduce.sale_price = lineReduce.before_spec_price != null&& RetailGlobal.PosFreshRuleMode ? lineReduce.before_spec_price.Value : lineReduce.source_price;
                //切换标识
                lineReduce.FreshGuid = SIString.TryStr(Guid.NewGuid(), "TRUE");
                lineReduce.sale_money = Math.Round(lineReduce.sale_qnty * lineReduce.sale_price, Convert.ToInt32((RetailGlobal.PosSaleAmtPointF).Substring(1, 1)));
                lineReduce.source_money = Math.Round(lineReduce.sale_qnty * lineReduce.source_price, Convert.ToInt32((RetailGlobal.PosSaleAmtPointF).Substring(1, 1)));
                // The caller's basket list grows by one line. Callers iterating lstSaleFlow must
                // allow for this.
                lstSaleFlow.Add(lineReduce);
                var guid = Guid.NewGuid().ToString();
                // saleflow gets its own new GUID, separate from the remainder line's FreshGuid.
                saleflow.FreshGuid = guid;
                saleflow.spec_flag = "vs";
                saleflow.spec_sheet_no = spe.sheet_no;
                saleflow.sale_price = spe.sale_price;
                // saleflow is cut down to the allowed quantity, and its amounts below are
                // recomputed from that quantity.
                saleflow.sale_qnty = limitcd;
                if (!RetailGlobal.PosFreshRuleMode)
                {
                    saleflow.CurPlan = null;
                }
                saleflow.sale_money = Math.Round(saleflow.sale_qnty * saleflow.sale_price, Convert.ToInt32((RetailGlobal.PosSaleAmtPointF).Substring(1, 1)));
                saleflow.source_money = Math.Round(saleflow.sale_qnty * saleflow.source_price, Convert.ToInt32((RetailGlobal.PosSaleAmtPointF).Substring(1, 1)));
            }
            return true;
        }

        /// <summary>
        /// Builds one history record for each basket line with the vs flag and passes the list to
        /// the save delegate. With no such lines the delegate is not called. The records fill the
        /// same fields getOldSale reads back, with oper_date used as the sale date.
        /// </summary>
        public void SeveSpeSaleFlow(List<t_rm_saleflow> saleFlow,Action<List<t_rm_vip_speprice_saleflow>> seveSpeSaleFlow)
        {
            var vsList = saleFlow.FindAll(t => t.spec_flag == "vs");
            if (vsList == null || vsList.Count < 1) return;
            var lstSpeqty = new List<t_rm_vip_speprice_saleflow>();
            foreach (t_rm_saleflow t in vsList)
            {
                t_rm_vip_speprice_saleflow speqty = new t_rm_vip_speprice_saleflow();
                speqty.item_no = t.item_no;
                speqty.sheet_no = t.spec_sheet_no;
                speqty.qty = t.sale_qnty;
                speqty.card_id = t.card_id;
                speqty.saleDate = t.oper_date;
                speqty.flow_no = t.flow_no;
                lstSpeqty.Add(speqty);
            }
            seveSpeSaleFlow(lstSpeqty);
        }
        /// <summary>
        /// PlanLimitDict is static, so clearing it affects every instance at once.
        /// </summary>
        public static void ClearSpecCache()
        {
            PlanLimitDict.Clear();
        }

        private static Dictionary<string, List<string>> PlanLimitDict = new Dictionary<string, List<string>>();
    }


}
