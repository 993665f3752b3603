/*
 * Applies a gift promotion rule to a sale: it gets the chosen gifts, adds or converts gift lines,
 * spreads any add-on money over them and tags the lines that pay for the promotion with its plan
 * number. When is_PopSel is set a dialog makes the choice, otherwise PromoteSelGift does. On
 * self-service tills (is_SelfPos) lines the customer already holds become the gifts; elsewhere
 * stock is checked and new gift lines from ItemBll are appended. In that second path CheckPrice
 * resets qualifying lines to their source price, when the plan's pricing settings ask for it, both
 * while gifts are added and after.
 */
namespace PubConsole
{
    using PubConsole.BLL;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    internal class PromoteForFG
    {
        /// <summary>
        /// Shared context whose SParam settings choose the selection path, the self-service path,
        /// the stock behaviour and the price reset.
        /// </summary>
        private SpContext spCont = SpContext.GetMcContext();

        /// <summary>
        /// Returns false for rule MQ or MA, or when a gift lacks stock while connected to the
        /// server; otherwise true, also when nothing was selected, in which case the sale is left
        /// unchanged.
        /// </summary>
        public bool ExecResultFG(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master master, bool IsNotPosCxMaMultiple, bool IsNonStockSale, decimal gift_num)
        {
            int num = 1;
            // d and d3 are the chosen goods and gift multiples, d2 and d4 the chosen goods and
            // gift quantities; the larger multiple later scales the add-on money.
            decimal d = 1M;
            decimal d2 = 0M;
            decimal d3 = 1M;
            decimal d4 = 0M;
            bool flag = false;
            List<PromoteGift> list = new List<PromoteGift>();
            List<PromoteGift> list2 = new List<PromoteGift>();
            if ((master.rule_no == "MQ") || (master.rule_no == "MA"))
            {
                MsgBox.Show("当前程序版本不支持MQ/MA方式的促销规则！");
                return false;
            }
            if (this.spCont.SParam.is_PopSel)
            {
                FrmSend send = new FrmSend(master, num, IsNotPosCxMaMultiple, gift_num);
                DialogResult result = send.ShowDialog();
                // Only an OK result from the modal dialog counts as a selection.
                flag = result == DialogResult.OK;
                if (flag)
                {
                    list = send.LstPromoteGift;
                    d = send.ItemMultiple;
                    d3 = send.GiftMultiple;
                    d2 = send.ItemQty;
                    d4 = send.GiftQty;
                    // With the dialog, the gifts to convert and the gifts to add are the same
                    // list; PromoteSelGift supplies a separate LstPromoteGiftZZ for the
                    // self-service path.
                    list2 = list;
                    if ((master.GiftList != null) && (master.GiftList.Count > 0))
                    {
                        // Each plan gift row is appended to the first sale line's Gift_Msg as
                        // "plan,row,range,qty,param|" with the quantity truncated to an integer,
                        // so listSaleFlow must hold at least one line here.
                        t_rm_saleflow flow = listSaleFlow[0];
                        foreach (t_rm_plan_gift _gift in master.GiftList)
                        {
                            flow.Gift_Msg = flow.Gift_Msg + string.Format("{0},{1},{2},{3},{4}|", new object[] { master.plan_no, master.row_id, master.range_flag, (int)_gift.Qty, _gift.RulePara });
                        }
                    }
                }
            }
            else
            {
                // Without the dialog, PromoteSelGift makes the choice when constructed and
                // isSelect tells whether anything was chosen.
                PromoteSelGift gift = new PromoteSelGift(master, num, IsNotPosCxMaMultiple, gift_num);
                flag = gift.isSelect;
                if (flag)
                {
                    list = gift.LstPromoteGift;
                    d = gift.ItemMultiple;
                    d3 = gift.GiftMultiple;
                    d2 = gift.ItemQty;
                    d4 = gift.GiftQty;
                    list2 = gift.LstPromoteGiftZZ;
                    if ((master.GiftList != null) && (master.GiftList.Count > 0))
                    {
                        t_rm_saleflow flow2 = listSaleFlow[0];
                        foreach (t_rm_plan_gift _gift2 in master.GiftList)
                        {
                            flow2.Gift_Msg = flow2.Gift_Msg + string.Format("{0},{1},{2},{3},{4}|", new object[] { master.plan_no, master.row_id, master.range_flag, (int)_gift2.Qty, _gift2.RulePara });
                        }
                    }
                }
            }
            // Self-service path: gifts are taken from lines already in the sale rather than added
            // as new lines.
            if (flag && this.spCont.SParam.is_SelfPos)
            {
                decimal num3 = 0M;
                bool flag2 = false;
                // num4 is the larger of the two multiples; goods multiple 2 and gift multiple 1
                // give 2.
                decimal num4 = d;
                if (d3 > d)
                {
                    num4 = d3;
                }
                int count = list.Count;
                List<t_rm_saleflow> list3 = new List<t_rm_saleflow>();
                listSaleFlow.OrderByDescending<t_rm_saleflow, decimal>(a => a.sale_price);
                decimal d7 = 0M;
                // For each gift, lines of the same item that are not yet gifts are consumed until
                // Gift_Qty is covered. Example: gift quantity 3 against lines of 2 and 2: the
                // first keeps 2 (d9 becomes 1), the second is cut to 1 (d9 becomes -1) and a new
                // line for the leftover 1 is fetched at the same price.
                foreach (PromoteGift _gift3 in list2)
                {
                    if (count > 0)
                    {
                        ItemBll bll = new ItemBll(PromotionHelper.IsItemQLocal, PromotionHelper.IsShowColorSize);
                        decimal d9 = _gift3.Gift_Qty;
                        bool flag3 = false;
                        if (d9 != 0M)
                        {
                            foreach (t_rm_saleflow _saleflow in listSaleFlow)
                            {
                                if (!_saleflow.is_sale_gift && ((_gift3.Item_No == _saleflow.item_no) && (d9 > 0M)))
                                {
                                    decimal num8 = d9;
                                    d9 -= _saleflow.sale_qnty;
                                    if (d9 <= 0M)
                                    {
                                        _saleflow.sale_qnty = num8;
                                    }
                                    d7 += _saleflow.sale_qnty;
                                    // A converted line is sold as "C" when the plan has no add-on
                                    // money, otherwise as "A".
                                    _saleflow.sell_way = master.Add_Qty_Money == 0M ? "C" : "A";
                                    _saleflow.item_barcode = _gift3.Item_barcode;
                                    _saleflow.color_code = _gift3.Color_code;
                                    _saleflow.size_code = _gift3.Size_code;
                                    _saleflow.is_sale_gift = true;
                                    _saleflow.plan_no = master.plan_no;
                                    _saleflow.spec_flag = master.rule_no.ToLower();
                                    if (d9 < 0M)
                                    {
                                        decimal d11 = Math.Abs(d9);
                                        t_rm_saleflow item = bll.GetItemInfo(master.branch_no, _saleflow.item_no, d11, false, listSaleFlow);
                                        if (item != null)
                                        {
                                            item.sale_price = _saleflow.sale_price;
                                            item.sale_money = Math.Round(item.sale_price * item.sale_qnty, 2, MidpointRounding.AwayFromZero);
                                            list3.Add(item);
                                        }
                                        d9 = 0M;
                                    }
                                }
                            }
                        }
                        if (flag3)
                        {
                            count--;
                        }
                    }
                }
                // d7 is the total converted gift quantity. Each gift line of this plan is priced
                // at Add_Qty_Money / d7 * num4, capped at its own price, and any cap sets flag2,
                // which skips the remainder step below. Example: add-on 10, d7 4, num4 1 gives 2.5
                // per unit.
                if (d7 > 0M)
                {
                    foreach (t_rm_saleflow _saleflow2 in listSaleFlow)
                    {
                        if ((_saleflow2.plan_no == master.plan_no) && _saleflow2.is_sale_gift)
                        {
                            decimal num10 = 0M;
                            num10 = (master.Add_Qty_Money / d7) * num4;
                            if (num10 > _saleflow2.sale_price)
                            {
                                num10 = _saleflow2.sale_price;
                                flag2 = true;
                            }
                            PromotionHelper.SetResultToSaleflow(_saleflow2, num10, master.plan_no, 2);
                            num3 += _saleflow2.sale_money;
                        }
                    }
                }
                if ((list3 != null) && (list3.Count > 0))
                {
                    // Leftover lines are appended only after the pricing loop, so that loop does
                    // not reprice them.
                    listSaleFlow.AddRange(list3);
                }
                // The difference between the expected add-on total and the summed sale_money of
                // the gift lines is put onto the first gift line of this plan, whose price and
                // pref_amt are then recomputed from its new money.
                decimal num11 = master.Add_Qty_Money * num4;
                decimal num12 = num11 - num3;
                if ((num12 != 0M) && !flag2)
                {
                    foreach (t_rm_saleflow _saleflow3 in listSaleFlow)
                    {
                        if (!_saleflow3.is_sale_gift)
                        {
                            continue;
                        }
                        foreach (PromoteGift _gift4 in list2)
                        {
                            if ((_saleflow3.item_no == _gift4.Item_No) && (master.plan_no == _saleflow3.plan_no))
                            {
                                _saleflow3.sale_money += num12;
                                _saleflow3.sale_price = _saleflow3.sale_money / _saleflow3.sale_qnty;
                                _saleflow3.pref_amt = _saleflow3.sale_qnty * (_saleflow3.source_price - _saleflow3.sale_price);
                                num12 = 0M;
                                break;
                            }
                        }
                        if (num12 == 0M)
                        {
                            break;
                        }
                    }
                }
                // Marks the lines that paid for the promotion: untagged lines listing this plan in
                // promote_plan are gathered in order until their money reaches Buy_Qty_Money, then
                // all get the plan number and not_acct from notacc_flag. With Multiple_Flag "1"
                // the surplus carries into the next group, otherwise only the first group is
                // marked. Example: threshold 100 and lines of 60, 50 and 70 mark the first two,
                // carry 10, and leave the third unmarked at 80.
                decimal num13 = 0M;
                List<t_rm_saleflow> list4 = new List<t_rm_saleflow>();
                foreach (t_rm_saleflow _saleflow4 in listSaleFlow)
                {
                    if (!string.IsNullOrEmpty(_saleflow4.plan_no) || !_saleflow4.promote_plan.Contains(master.plan_no))
                    {
                        continue;
                    }
                    list4.Add(_saleflow4);
                    num13 += _saleflow4.sale_money;
                    if (num13 >= master.Buy_Qty_Money)
                    {
                        foreach (t_rm_saleflow _saleflow5 in list4)
                        {
                            _saleflow5.plan_no = master.plan_no;
                            _saleflow5.not_acct = master.notacc_flag == "1";
                        }
                        list4.Clear();
                        if (!(master.Multiple_Flag == "1"))
                        {
                            break;
                        }
                        num13 -= master.Buy_Qty_Money;
                    }
                }
                return true;
            }
            // Till path: each selected gift is added as a new line after a stock check.
            if (flag)
            {
                decimal d13 = 0M;
                decimal num14 = d;
                if (d3 > d)
                {
                    num14 = d3;
                }
                foreach (PromoteGift _gift5 in list)
                {
                    ItemBll bll2 = new ItemBll(PromotionHelper.IsItemQLocal, PromotionHelper.IsShowColorSize);
                    decimal num16 = 0M;
                    // num16 is what the sale already holds of the gift item, matched by barcode
                    // when the line has one and by item number alone otherwise; stock must cover
                    // this plus the gift quantity.
                    foreach (t_rm_saleflow _saleflow6 in listSaleFlow)
                    {
                        if (string.IsNullOrEmpty(_saleflow6.item_barcode))
                        {
                            if (_saleflow6.item_no == _gift5.Item_No)
                            {
                                num16 += _saleflow6.sale_qnty;
                            }
                        }
                        else if ((_saleflow6.item_no == _gift5.Item_No) && (SISString.TryStr(_saleflow6.item_barcode) == SISString.TryStr(_gift5.Item_barcode)))
                        {
                            num16 += _saleflow6.sale_qnty;
                        }
                    }
                    decimal itemStockQty = 0M;
                    // Stock is read per barcode when the gift has one, otherwise per item.
                    if (string.IsNullOrEmpty(_gift5.Item_barcode))
                    {
                        itemStockQty = bll2.GetItemStockQty(master.branch_no, _gift5.Item_No);
                    }
                    else
                    {
                        itemStockQty = bll2.GetItemBarCodeStockQty(master.branch_no, _gift5.Item_No, _gift5.Item_barcode);
                    }
                    // Short stock counts only when IsNonStockSale is false: offline the gift is
                    // skipped, online the call returns false, with gift lines already appended in
                    // this loop left in the list.
                    if ((itemStockQty < (_gift5.Gift_Qty + num16)) && !IsNonStockSale)
                    {
                        if (!this.spCont.SParam.SGConn.IsConnectServer)
                        {
                            continue;
                        }
                        if (this.spCont.SParam.is_PopSel)
                        {
                            MsgBox.Show("赠送商品库存不足,不允许赠送");
                        }
                        return false;
                    }
                    this.CheckPrice(master, listSaleFlow);
                    // The line built for the gift keeps its quantity from the selection, and
                    // nothing is added when GetItemInfo returns null.
                    t_rm_saleflow item2 = bll2.GetItemInfo(master.branch_no, _gift5.Item_No, _gift5.Gift_Qty, false, listSaleFlow);
                    if (item2 != null)
                    {
                        decimal num17 = 0M;
                        if (master.rule_no == "MA")
                        {
                            item2.sale_qnty = _gift5.Gift_Qty;
                            num17 = _gift5.Sale_Price;
                            if (num17 == 0M)
                            {
                                item2.sell_way = "C";
                            }
                            else
                            {
                                item2.sell_way = "A";
                            }
                            PromotionHelper.SetResultToSaleflow(item2, num17, master.plan_no, 2);
                            item2.spec_flag = master.rule_no.ToLower();
                            listSaleFlow.Add(item2);
                        }
                        else
                        {
                            item2.sale_qnty = _gift5.Gift_Qty;
                            item2.item_barcode = _gift5.Item_barcode;
                            item2.color_code = _gift5.Color_code;
                            item2.size_code = _gift5.Size_code;
                            // The add-on money is divided by the selected gift-goods quantity d2
                            // (ItemQty); when it is zero no add-on price is charged.
                            num17 = (d2 == 0M) ? 0M : ((master.Add_Qty_Money / d2) * num14);
                            // A gift with no add-on price is sold as "C", one with a price as "A";
                            // d13 sums the money of the added gift lines.
                            item2.sell_way = (num17 == 0M) ? "C" : "A";
                            item2.is_sale_gift = true;
                            PromotionHelper.SetResultToSaleflow(item2, num17, master.plan_no, 2);
                            d13 += item2.sale_money;
                            item2.spec_flag = master.rule_no.ToLower();
                            listSaleFlow.Add(item2);
                        }
                    }
                }
                // Same remainder step as in the self-service path, run only when gifts were added
                // and the plan has add-on money.
                if ((list.Count > 0) && (master.Add_Qty_Money > 0M))
                {
                    decimal num18 = master.Add_Qty_Money * num14;
                    decimal num19 = num18 - d13;
                    if (num19 != 0M)
                    {
                        foreach (t_rm_saleflow _saleflow7 in listSaleFlow)
                        {
                            if (!_saleflow7.is_sale_gift)
                            {
                                continue;
                            }
                            foreach (PromoteGift _gift6 in list)
                            {
                                if ((_saleflow7.item_no == _gift6.Item_No) && (master.plan_no == _saleflow7.plan_no))
                                {
                                    _saleflow7.sale_money += num19;
                                    _saleflow7.sale_price = _saleflow7.sale_money / _saleflow7.sale_qnty;
                                    _saleflow7.pref_amt = _saleflow7.sale_qnty * (_saleflow7.source_price - _saleflow7.sale_price);
                                    num19 = 0M;
                                    break;
                                }
                            }
                            if (num19 == 0M)
                            {
                                break;
                            }
                        }
                    }
                }
                // Plans with only voucher gifts, nothing selected and add-on money charge that
                // money on the first sale line, split first so a single unit carries it. Example:
                // add-on 5 with multiple 2 on a line priced 20 gives price 30 and a memo with the
                // voucher count d4 and the amount paid.
                if ((((master.GiftList != null) && (master.GiftList.Count > 0)) && (list.Count == 0)) && (master.Add_Qty_Money > 0M))
                {
                    t_rm_saleflow flow7 = null;
                    if (listSaleFlow[0].sale_qnty > 1M)
                    {
                        flow7 = listSaleFlow[0].Clone() as t_rm_saleflow;
                        flow7.flow_id = 0M;
                        flow7.sale_qnty = 1M;
                        listSaleFlow[0].sale_qnty--;
                    }
                    if (flow7 != null)
                    {
                        listSaleFlow.Insert(0, flow7);
                        flow7 = null;
                    }
                    decimal num20 = 0M;
                    t_rm_saleflow flow8 = listSaleFlow[0];
                    decimal num21 = master.Add_Qty_Money * num14;
                    num20 = flow8.sale_price + num21;
                    PromotionHelper.SetResultToSaleflow(flow8, num20, master.plan_no, 2);
                    flow8.memo = "赠送礼券[" + d4 + "] 张,支付" + num21.ToString("0.00") + "元,";
                    flow8.spec_flag = master.rule_no.ToLower();
                }
                // Prices are reset again after all gift lines exist.
                this.CheckPrice(master, listSaleFlow);
                decimal d23 = 0M;
                List<t_rm_saleflow> list8 = new List<t_rm_saleflow>();
                // Same marking of qualifying lines as the self-service path, except the running
                // total is sale_qnty compared with Buy_Qty_Money.
                foreach (t_rm_saleflow _saleflow8 in listSaleFlow)
                {
                    if (string.IsNullOrEmpty(_saleflow8.plan_no) && _saleflow8.promote_plan.Contains(master.plan_no))
                    {
                        list8.Add(_saleflow8);
                        d23 += _saleflow8.sale_qnty;
                        if (d23 >= master.Buy_Qty_Money)
                        {
                            foreach (t_rm_saleflow _saleflow9 in list8)
                            {
                                _saleflow9.plan_no = master.plan_no;
                                if (master.notacc_flag == "1")
                                {
                                    _saleflow9.not_acct = true;
                                }
                                else
                                {
                                    _saleflow9.not_acct = false;
                                }
                            }
                            list8.Clear();
                            if (master.Multiple_Flag != "1")
                            {
                                break;
                            }
                            d23 -= master.Buy_Qty_Money;
                        }
                    }
                }
                // For plans with a vip_limit, if no line carries the plan, the first line listing
                // it in promote_plan takes its plan number and rule, replacing any earlier plan on
                // that line, and the swap is logged.
                if (master.vip_limit > 0M)
                {
                    if (listSaleFlow.FindIndex(s => s.plan_no == master.plan_no) < 0)
                    {
                        t_rm_saleflow flow9 = listSaleFlow.Find(s => s.promote_plan.Contains(master.plan_no));
                        if (flow9 != null)
                        {
                            LogWriter.WriteLog("货号[" + flow9.item_no + "],原促销单号[" + flow9.plan_no + "][" + flow9.spec_flag + "]，替换为促销单号[" + master.plan_no + "][" + master.rule_no.ToLower() + "]", false);
                            flow9.plan_no = master.plan_no;
                            flow9.spec_flag = master.rule_no.ToLower();
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Resets lines in the plan's range to source_price under this plan, for published plans
        /// when IsPromotionSourceCx is set and for unpublished plans when orgi_compute is set.
        /// Range "A" takes every line; "C", "B" and "I" match class, brand or item; "M" uses the
        /// mix-range table, matching across class and brand when cross_flag is "1". Lines sold as
        /// "C" and gift lines are never reset, and any other range flag resets nothing.
        /// </summary>
        private void CheckPrice(t_rm_plan_master master, List<t_rm_saleflow> listSaleFlow)
        {
            if ((master.pub_flag && spCont.SParam.IsPromotionSourceCx) || (!master.pub_flag && master.orgi_compute))
            {
                List<t_rm_saleflow> list = null;
                if (master.range_flag.ToUpper().Trim() == "A")
                {
                    list = listSaleFlow;
                }
                else if (master.range_flag.ToUpper().Trim() == "C")
                {
                    list = new List<t_rm_saleflow>();
                    foreach (t_rm_saleflow flow in listSaleFlow)
                    {
                        if (((flow.sell_way != "C") && !flow.is_sale_gift) && PromotionHelper.IsExists(flow.item_clsno, master.Buy_Item))
                        {
                            list.Add(flow);
                        }
                    }
                }
                else if (master.range_flag.ToUpper().Trim() == "B")
                {
                    list = new List<t_rm_saleflow>();
                    foreach (t_rm_saleflow flow2 in listSaleFlow)
                    {
                        if (((flow2.sell_way != "C") && !flow2.is_sale_gift) && PromotionHelper.IsExists(flow2.item_brand, master.Buy_Item))
                        {
                            list.Add(flow2);
                        }
                    }
                }
                else if (master.range_flag.ToUpper().Trim() == "I")
                {
                    list = new List<t_rm_saleflow>();
                    foreach (t_rm_saleflow flow3 in listSaleFlow)
                    {
                        if (((flow3.sell_way != "C") && !flow3.is_sale_gift) && flow3.item_no.ToUpper().Equals(master.Buy_Item.ToUpper()))
                        {
                            list.Add(flow3);
                        }
                    }
                }
                else if (master.range_flag.ToUpper().Trim() == "M")
                {
                    list = new List<t_rm_saleflow>();
                    if (master.cross_flag == "1")
                    {
                        foreach (t_rm_saleflow flow6 in listSaleFlow)
                        {
                            if (PromotionHelper.IsExistsForCrossCB(master.DtMixRange, flow6.item_clsno, flow6.item_brand))
                            {
                                list.Add(flow6);
                            }
                        }
                    }
                    else
                    {
                        foreach (t_rm_saleflow flow4 in listSaleFlow)
                        {
                            if (PromotionHelper.IsExists(master.DtMixRange, flow4.item_clsno, flow4.item_brand))
                            {
                                list.Add(flow4);
                            }
                        }
                    }
                }
                if (list != null)
                {
                    foreach (t_rm_saleflow flow5 in list)
                    {
                        if (!(flow5.sell_way == "C") && !flow5.is_sale_gift)
                        {
                            PromotionHelper.SetResultToSaleflow(flow5, flow5.source_price, master.plan_no, 2);
                        }
                    }
                }
            }
        }
    }
}
