/*
 * Reprices a group of sale lines so that together they cost the plan's Result_Price once the
 * purchase reaches the plan's quantity and amount. ExecResultFH filters the sale lines by price
 * state, plan range, and the include and exclude lists. It then asks GetPromotionItems for a group
 * whose quantity equals Buy_Qty_Money and whose money exceeds Result_Price; that search falls back
 * to SplitItem, which may cut a line in two and add the new part to the sale. The chosen lines are
 * scaled down in proportion and any rounding remainder is pushed onto one line. With Multiple_Flag
 * "1" the method calls itself for further rounds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PubConsole.BLL;

namespace PubConsole
{
    public class PromoteForFH
    {
        //营促方案FH:满百返现
        SpContext spCont = SpContext.GetMcContext();
        /// <summary>
        /// Returns false when no qualifying group exists or the group would not get cheaper;
        /// otherwise it reprices the group, may add a split-off line to listSaleFlow, and returns
        /// true. newqty counts rounds already applied and is read only when the plan caps rounds.
        /// </summary>
        public bool ExecResultFH(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master master, int newqty = 0)
        {
            #region 尚品已发 补差报价
            // Candidate lines for the offer. The fallback pass below appends to this same list, so
            // full-price candidates stay ahead of discounted ones in the search.
            List<t_rm_saleflow> lstSaleFlow = new List<t_rm_saleflow>();

            foreach (t_rm_saleflow item in listSaleFlow)
            {
                if (item.sell_way == "C" || item.is_sale_gift)
                {
                    continue;
                }
                if (item.sell_way == "B")
                {
                    continue;
                }
                // The first pass keeps only lines at or above their source price; discounted lines
                // are considered only by the fallback pass when IsSpePriceJoinFull is set.
                if (item.sale_price < item.source_price)
                {
                    continue;
                }
                if (item.promote_flag == "N")
                {
                    continue;
                }
                // Lines already bound to this plan are skipped, which keeps a later recursive
                // round from reusing lines repriced in an earlier one.
                if (item.plan_no == master.plan_no)
                {
                    continue;
                }
                // For product id estore10 without popup selection mode, lines already marked fh by
                // an earlier application are also left out.
                if (spCont.SParam.ProductId.ToLower() == "estore10" && !spCont.SParam.is_PopSel)
                {
                    if (!String.IsNullOrEmpty(item.spec_flag) && item.spec_flag == "fh")
                        continue;
                }
                if (master.range_flag == "B")
                {
                    if (!item.item_brand.ToUpper().StartsWith(master.Buy_Item.ToUpper()))
                    {
                        continue;
                    }
                }
                else if (master.range_flag == "C")
                {
                    if (!item.item_clsno.ToUpper().StartsWith(master.Buy_Item.ToUpper()))
                    {
                        continue;
                    }
                }
                else if (master.range_flag == "I")
                {
                    if (!item.item_no.ToUpper().Equals(master.Buy_Item.ToUpper()))
                    {
                        continue;
                    }
                }

                // A non-empty include list limits candidates to its items, and the exclude list
                // removes items. Both are checked against the trimmed, upper-cased item number, so
                // entries must be stored upper-case to match.
                if (master.OnlItems.Count > 0)
                {
                    if (!master.OnlItems.Contains(item.item_no.Trim().ToUpper())) continue;
                }
                if (master.ExtItems.Count > 0)
                {
                    if (master.ExtItems.Contains(item.item_no.Trim().ToUpper())) continue;
                }

                lstSaleFlow.Add(item);
            }

            List<t_rm_saleflow> SnpList;
            //仅限原价商品计算
            SnpList = GetPromotionItems(lstSaleFlow, master.Buy_Qty_Money, master.Result_Price, listSaleFlow);
            // No group met the thresholds among full-price lines. When special-price lines may
            // join, the same filters run again with the price test reversed, and the search is
            // repeated on the larger list.
            if (SnpList == null)
            {
                if (spCont.SParam.IsSpePriceJoinFull)
                {
                    foreach (t_rm_saleflow item in listSaleFlow)
                    {
                        if (item.sell_way == "C" || item.is_sale_gift)
                        {
                            continue;
                        }
                        if (item.sell_way == "B")
                        {
                            continue;
                        }
                        if (item.sale_price >= item.source_price)
                        {
                            continue;
                        }
                        if (item.promote_flag == "N")
                        {
                            continue;
                        }

                        if (item.plan_no == master.plan_no)
                        {
                            continue;
                        }

                        if (spCont.SParam.ProductId.ToLower() == "estore10" && !spCont.SParam.is_PopSel)
                        {
                            if (!String.IsNullOrEmpty(item.spec_flag) && item.spec_flag == "fh")
                                continue;
                        }
                        if (master.range_flag == "B")
                        {
                            if (!item.item_brand.ToUpper().StartsWith(master.Buy_Item.ToUpper()))
                            {
                                continue;
                            }
                        }
                        else if (master.range_flag == "C")
                        {
                            if (!item.item_clsno.ToUpper().StartsWith(master.Buy_Item.ToUpper()))
                            {
                                continue;
                            }
                        }
                        else if (master.range_flag == "I")
                        {
                            if (!item.item_no.ToUpper().Equals(master.Buy_Item.ToUpper()))
                            {
                                continue;
                            }
                        }

                        if (master.OnlItems.Count > 0)
                        {
                            if (!master.OnlItems.Contains(item.item_no.Trim().ToUpper())) continue;
                        }
                        if (master.ExtItems.Count > 0)
                        {
                            if (master.ExtItems.Contains(item.item_no.Trim().ToUpper())) continue;
                        }

                        lstSaleFlow.Add(item);
                    }
                    SnpList = GetPromotionItems(lstSaleFlow, master.Buy_Qty_Money, master.Result_Price, listSaleFlow);
                }
            }

            if (SnpList == null)
            {
                return false;
            }

            decimal dec1 = new decimal(0);
            // The scaling base is source money when the plan computes from original prices (public
            // plan with IsPromotionSourceCx, or private plan with orgi_compute); otherwise it is
            // current sale money.
            if (master.pub_flag && spCont.SParam.IsPromotionSourceCx || !master.pub_flag && master.orgi_compute)//正价商品
            {
                dec1 = SnpList.Sum(t => t.source_money);
            }
            else
            {
                dec1 = SnpList.Sum(t => t.sale_money);
            }

            // A zero base would divide by zero in the ratio below, so the offer is dropped.
            if (dec1 == 0)
                return false;

            // Ratio of target total to current total. For example, a target of 100 over lines
            // worth 150 gives 0.6667, so a line priced 60 is passed about 40.
            decimal temp = master.Result_Price / dec1;
            // A ratio of 1 or more would raise prices or leave them unchanged, so nothing is
            // applied.
            if (temp >= 1)
            {
                return false;
            }

            for (int i = 0; i < SnpList.Count; i++)
            {
                decimal p;
                if (master.pub_flag && spCont.SParam.IsPromotionSourceCx || !master.pub_flag && master.orgi_compute)//正价商品
                {
                    p = SnpList[i].source_price * temp;
                }
                else
                {
                    p = SnpList[i].sale_price * temp;
                }

                // Each line gets its base price times the ratio, passed with this plan number and
                // mode 3.
                PromotionHelper.SetResultToSaleflow(SnpList[i], p, master.plan_no, 3);
                SnpList[i].sale_money = Math.Round(SnpList[i].sale_money, 2, MidpointRounding.AwayFromZero);
                // The fh mark is what the estore10 filter above looks for on later passes.
                SnpList[i].spec_flag = "fh";
            }

            // Per-line rounding can leave the group off the target. For example, three single-unit
            // lines of 50 against a target of 100 that each round to 33.33 total 99.99.
            decimal snpTotal = SnpList.Sum(t => t.sale_money);
            if (snpTotal != master.Result_Price)
            {
                // A single-unit line can absorb the remainder exactly, because its price is simply
                // its money.
                int damountno = -1;
                for (int i = 0; i < SnpList.Count; i++)
                {
                    if (SnpList[i].sale_qnty == 1)
                    {
                        damountno = i;
                        break;
                    }
                }

                if (damountno != -1)
                {
                    SnpList[damountno].sale_money += (master.Result_Price - snpTotal);
                    SnpList[damountno].sale_price = SnpList[damountno].sale_money / SnpList[damountno].sale_qnty;
                    SnpList[damountno].pref_amt = (SnpList[damountno].source_price - SnpList[damountno].sale_price) * SnpList[damountno].sale_qnty;
                }
                else
                {
                    // With no single-unit line, one unit is split off the first line into a new
                    // line with flow_id 0 that carries the remainder and is added to the sale
                    // list. The first line keeps one unit less at its scaled price.
                    t_rm_saleflow rmsale = SnpList[0].Clone() as t_rm_saleflow;
                    rmsale.flow_id = 0;
                    rmsale.sale_qnty = 1;
                    rmsale.sale_money = rmsale.sale_qnty * rmsale.sale_price + (master.Result_Price - snpTotal);
                    rmsale.sale_price = rmsale.sale_money;
                    rmsale.source_money = rmsale.sale_qnty * rmsale.source_price;
                    rmsale.pref_amt = rmsale.sale_qnty * (rmsale.source_price - rmsale.sale_price);
                    listSaleFlow.Add(rmsale);
                    SnpList[0].sale_qnty -= 1;
                    SnpList[0].sale_money = SnpList[0].sale_qnty * SnpList[0].sale_price;
                    SnpList[0].source_money = SnpList[0].sale_qnty * SnpList[0].source_price;
                    SnpList[0].pref_amt = SnpList[0].sale_qnty * (SnpList[0].source_price - SnpList[0].sale_price);
                }
            }
            #endregion
            // In repeat mode, if the lines not yet bound to this plan still reach the quantity
            // threshold and exceed the target amount, another round is applied to them.
            if (master.Multiple_Flag == "1")
            {
                decimal totalqty = 0, totalmoney = 0;
                foreach (t_rm_saleflow item in listSaleFlow)
                {
                    if (item.plan_no != master.plan_no)
                    {
                        totalqty += item.sale_qnty;
                        totalmoney += item.sale_money;
                    }
                }

                if (totalqty >= master.Buy_Qty_Money && totalmoney > master.Result_Price)//多次优惠
                {
                    // When rounds are capped, newqty counts them. With VipnewInqty 2, the first
                    // call passes 1 to the second round, and the second round reaches 2 and stops,
                    // giving two applications.
                    if (master.VipNew_Flag == "1" && master.VipnewInqty > 0)
                    {
                        newqty++;
                        if (newqty >= master.VipnewInqty) return true;
                    }
                    ExecResultFH(listSaleFlow, master, newqty);
                }
            }
            return true;
        }

        /// <summary>
        /// 获取本次满百返现促销中包含的商品
        /// </summary>
        private List<t_rm_saleflow> GetPromotionItems(List<t_rm_saleflow> items,
                                                        decimal promotionQty, decimal promotionAmt, List<t_rm_saleflow> listSaleFlow)
        {
            // If all candidates together fall short of the quantity or the amount, no group can
            // qualify and null is returned.
            decimal totalAmt = 0, totalQty = 0;
            foreach (t_rm_saleflow item in items)
            {
                totalQty += item.sale_qnty;
                totalAmt += item.sale_money;
            }

            if (totalQty < promotionQty || totalAmt < promotionAmt) return null;

            List<t_rm_saleflow> snpList = new List<t_rm_saleflow>();
            List<t_rm_saleflow> templist = new List<t_rm_saleflow>();
            bool find = false;
            // Searches for a group whose total quantity equals promotionQty exactly and whose
            // money is strictly greater than promotionAmt. For start line i and group size j, a
            // group is line i, a run of j-2 lines after position k, and one last line tried at
            // each later position. With lines A to D, i at A and j of 3, this yields A,B,C, then
            // A,B,D, then A,C,D.
            for (int i = 0; i < items.Count; i++)
            {
                for (int j = 1; j <= items.Count; j++)
                {
                    for (int k = i; k < items.Count; k++)
                    {
                        // Size two has no middle run, so only k equal to i is needed.
                        if (j == 2 && k > i)
                        {
                            break;
                        }
                        if (j == 1)
                        {
                            if (items[i].sale_qnty == promotionQty && items[i].sale_money > promotionAmt)
                            {
                                snpList.Add(items[i]);
                                find = true;
                                break;
                            }
                            else
                            {
                                break;
                            }
                        }

                        templist.Add(items[i]);
                        int index = k + 1;
                        for (int x = 0; x < j - 2; x++)
                        {
                            if (index < items.Count)
                            {
                                templist.Add(items[index]);
                                index++;
                            }
                            else
                            {
                                break;
                            }
                        }

                        while (true)
                        {
                            if (index < items.Count)
                            {
                                // Copies the fixed part and fills up to j lines from index onward.
                                // A group that comes out shorter than j because lines ran out
                                // fails the size check and is cleared.
                                snpList.AddRange(templist);
                                for (int x = index; x < items.Count; x++)
                                {
                                    if (snpList.Count < j)
                                    {
                                        snpList.Add(items[x]);
                                    }
                                }

                                if (snpList.Count == j)
                                {
                                    if (snpList.Sum(t => t.sale_qnty) == promotionQty)
                                    {
                                        if (snpList.Sum(t => t.sale_money) > promotionAmt)
                                        {
                                            find = true;
                                            break;
                                        }
                                    }
                                }
                                snpList.Clear();
                                index = index + 1;
                            }
                            else
                            {
                                break;
                            }
                        }
                        templist.Clear();
                        if (find)
                        {
                            break;
                        }
                    }
                    if (find)
                    {
                        break;
                    }
                }
                if (find)
                {
                    break;
                }
            }

            if (snpList.Count > 0)
            {
                return snpList;
            }
            else
            {
                return SplitItem(items, promotionQty, promotionAmt, listSaleFlow, true);
            }
        }

        /// <summary>
        /// Builds a group unit by unit from the price-sorted lines until promotionQty units are
        /// taken, and accepts it only if their summed unit prices exceed promotionAmt. The first
        /// call sorts cheapest first; if that fails it retries dearest first, and returns null if
        /// both fail. Sorting reorders the caller's list in place.
        /// </summary>
        private List<t_rm_saleflow> SplitItem(List<t_rm_saleflow> items,
                                                        decimal promotionQty, decimal promotionAmt, List<t_rm_saleflow> listSaleFlow, bool asc)
        {
            decimal actQty = 0;
            decimal sumMoney = 0;
            List<t_rm_saleflow> list = new List<t_rm_saleflow>();
            if (asc)
            {
                items.Sort(delegate(t_rm_saleflow a, t_rm_saleflow b)
                {
                    if (a.sale_price > b.sale_price)
                    {
                        return 1;
                    }
                    else if (a.sale_price < b.sale_price)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                });
            }
            else
            {
                items.Sort(delegate(t_rm_saleflow a, t_rm_saleflow b)
                {
                    if (a.sale_price > b.sale_price)
                    {
                        return -1;
                    }
                    else if (a.sale_price < b.sale_price)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                });
            }
            // Example with quantity 3, amount 100, and ascending lines A at 20 qty 2 and B at 90
            // qty 2. Both units of A are taken (sum 40) and the loop runs past A's quantity, so A
            // joins whole. B's first unit reaches 3 units at 130, which exceeds 100, so B is split
            // and one unit of it joins.
            foreach (t_rm_saleflow item in items)
            {
                int count;
                for (count = 1; count <= item.sale_qnty; count++)
                {
                    actQty += 1;
                    sumMoney += item.sale_price;
                    if (actQty == promotionQty)
                    {
                        if (sumMoney <= promotionAmt)
                        {
                            // A count of -1 signals that the threshold quantity was reached
                            // without exceeding the amount. This sort order then fails, and any
                            // lines gathered so far are dropped.
                            count = -1;
                            break;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                if (count == -1)
                {
                    list.Clear();
                    break;
                }
                // count is past the line's quantity when the loop ran out, or equal to it when the
                // threshold fell on the line's last unit; either way the whole line joins.
                if (count >= item.sale_qnty)//满足
                {
                    list.Add(item);
                    if (actQty == promotionQty) break;
                    continue;
                }
                else if (count < item.sale_qnty)
                {
                    // The threshold fell inside the line. A copy with flow_id 0 takes the first
                    // count units and is added both to the group and to the sale list, and the
                    // original keeps the rest with its amounts recomputed.
                    t_rm_saleflow stemp = item.Clone() as t_rm_saleflow;
                    stemp.flow_id = 0;
                    stemp.sale_qnty = count;
                    stemp.sale_money = stemp.sale_qnty * stemp.sale_price;
                    stemp.source_money = stemp.sale_qnty * stemp.source_price;
                    stemp.pref_amt = stemp.sale_qnty * (stemp.source_price - stemp.sale_price);
                    list.Add(stemp);
                    listSaleFlow.Add(stemp);
                    item.sale_qnty = item.sale_qnty - stemp.sale_qnty;
                    item.sale_money = item.sale_qnty * item.sale_price;
                    item.source_money = item.sale_qnty * item.source_price;
                    item.pref_amt = item.sale_qnty * (item.source_price - item.sale_price);
                    break;
                }
            }

            if (list.Count > 0)
            {
                return list;
            }
            else
            {
                if (asc)
                {
                    return SplitItem(items, promotionQty, promotionAmt, listSaleFlow, false);
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
