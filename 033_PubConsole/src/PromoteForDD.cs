/*
 * Applies line-level promotion prices to the rows of a point-of-sale sale, changing them in place
 * and adding split-off rows to the same list. ExecForDQ handles quantity-threshold plans. For
 * range A (any item), B (brand prefix), C (class prefix) and then I (the current item's code), it
 * totals the eligible quantity, splits multi-unit rows into single units and reprices qualifying
 * units at source_price times Result_Price. ExecForDD applies straight discounts for the same four
 * ranges and filters rows through CheckItemRange and CheckVipnewFlag. For plans with VipNew_Flag
 * "1", it first counts the matching units and then discounts only up to the plan's VipnewInqty
 * cap. Both methods read switches and data access objects through the spCont context, and both
 * handle the current sale row last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace PubConsole
{
    /// <summary>
    /// 全场优惠与单品优惠处理
    /// </summary>
    public class PromoteForDD
    {
        #region 全单优惠处理

        /// <summary>
        /// 执行单品优惠
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="lstPlan"></param>
        /// <returns></returns>
        public bool ExecForDQ(List<t_rm_saleflow> listSaleFlow, List<t_rm_plan_master> lstPlan, t_rm_saleflow curSale)
        {
            // These two start from the global settings but are recomputed from each plan before
            // any pricing. insZero chooses "discount from the Nth unit" mode instead of "discount
            // every eligible unit". overStep decides whether units after the Nth are also
            // discounted.
            bool insZero = spCont.SParam.IsPos_Js_NsNz;
            bool overStep = spCont.SParam.IsPos_Js_Overstep;
            decimal saleQty = 0;
            decimal resultPrice = 0;
            // One-based count of eligible rows met during the Nth-unit pass. It is compared with
            // Buy_Qty_Money and reset to 1 after each plan, so counts never carry from one plan to
            // the next.
            int m = 1;
            // Holds the remainder row cloned inside a split pass until that pass's foreach has
            // finished. It is appended to listSaleFlow only after the loop ends, so the list is
            // never changed while it is being enumerated.
            t_rm_saleflow newCurSale = null;
            bool isPos = false;
            bool isNeg = false;
            //判断是否存在退货
            foreach (t_rm_saleflow sf in listSaleFlow)
            {
                if (sf.sale_qnty > 0)
                {
                    isPos = true;
                }
                else if (sf.sale_qnty < 0)
                {
                    isNeg = true;
                }
            }
            // bothFlag is true only when the list has at least one positive and one negative
            // quantity row; zero-quantity rows count as neither. When it is set, sell_way "B" rows
            // join the threshold totals below. Their negative quantities then net against sales,
            // so +3 and -1 give a total of 2.
            bool bothFlag = false;
            if (isPos && isNeg)
            {
                bothFlag = true;
            }


            // All plans with range_flag "A" are processed in list order, and each is judged on its
            // own. A later plan compares its price with the row's sale_price as it stands after
            // earlier plans, so it only writes a result when it is lower still.
            List<t_rm_plan_master> lstPlanA = lstPlan.FindAll(a => a.range_flag == "A");
            foreach (t_rm_plan_master rmPlanA in lstPlanA)
            {
                // Totals and the working price are cleared per plan, so one plan's quantity never
                // counts toward another plan's threshold.
                saleQty = 0;
                resultPrice = 0;
                foreach (t_rm_saleflow sf in listSaleFlow)
                {
                    // sell_way "C" rows are excluded from every total, split and price step in
                    // this method.
                    if (sf.sell_way == "C")
                    {
                        continue;
                    }
                    //如果存在退货则不进行退货的滑点优惠
                    if (!bothFlag && sf.sell_way == "B")
                    {
                        continue;
                    }
                    // Rows whose promote_flag is "N" are kept out of the A, B and C totals. The
                    // I-range total further down does not check this flag.
                    if (sf.promote_flag.Equals("N"))
                    {
                        continue;
                    }
                    //多件数类 只适用于最低折扣率（销售价大于折扣价）时的选择
                    if (rmPlanA.OnlItems.Count > 0 && !rmPlanA.OnlItems.Contains(sf.item_no.Trim()))
                    {
                        continue;
                    }
                    if (rmPlanA.ExtItems.Count > 0 && rmPlanA.ExtItems.Contains(sf.item_no.Trim()))
                    {
                        continue;
                    }
                    // The row counts only after both item filters pass. A non-empty OnlItems acts
                    // as a list of allowed trimmed item numbers, and any item in ExtItems is
                    // excluded. For an A plan, nothing else limits which rows count.
                    saleQty += sf.sale_qnty;
                }
                // Buy_Qty_Money is used as a unit count here, compared with the absolute total so
                // a list of returns alone is judged by its size. With Buy_Qty_Money 3 and a net
                // total of 2, the plan is skipped and nothing is split or repriced.
                if (rmPlanA.Buy_Qty_Money > Math.Abs(saleQty))
                {
                    continue;
                }
                #region 数量拆分
                //数量拆分
                for (int i = 0; i < saleQty - 1; i++)
                {
                    // Each pass of the outer split loop peels one unit off the first eligible row
                    // holding more than one unit. For one eligible row of quantity 3, the loop
                    // runs twice. Pass one leaves the row at 1 and appends a clone of 2, and pass
                    // two cuts that clone to 1 and appends another clone of 1, giving three
                    // single-unit rows.
                    foreach (t_rm_saleflow sf in listSaleFlow)
                    {
                        if (sf.sell_way == "C" || sf.sell_way == "B" ||sf.promote_flag.Equals("N"))
                        {
                            continue;
                        }
                        if (rmPlanA.OnlItems.Count > 0 && !rmPlanA.OnlItems.Contains(sf.item_no.Trim()))
                        {
                            continue;
                        }
                        if (rmPlanA.ExtItems.Count > 0 && rmPlanA.ExtItems.Contains(sf.item_no.Trim()))
                        {
                            continue;
                        }
                        // Rows already at one unit are passed over, so each later pass moves on to
                        // the remainder clone appended by the previous pass. If no row is left
                        // with more than one unit, the pass adds nothing.
                        if (sf.sale_qnty > 1)
                        {
                            // The clone takes the remainder quantity and a flow_id of 0, while the
                            // original keeps its own flow_id and drops to exactly one unit. Both
                            // halves go through PromotionHelper.ResetSaleflow before any plan
                            // price is written.
                            newCurSale = sf.Clone() as t_rm_saleflow;
                            newCurSale.flow_id = 0;
                            newCurSale.sale_qnty = sf.sale_qnty - 1;
                            sf.sale_qnty = 1;
                            PromotionHelper.ResetSaleflow(sf);
                            break;
                        }
                    }
                    // A pass that found no row to split leaves newCurSale null, so nothing is
                    // appended. Clearing it afterwards keeps the next pass from re-adding the same
                    // clone.
                    if (newCurSale != null)
                    {
                        PromotionHelper.ResetSaleflow(newCurSale);
                        listSaleFlow.Add(newCurSale);
                        newCurSale = null;
                    }
                }
                #endregion


                #region MyRegion
                // The global IsPos_Js_NsNz wins when it is true or when the plan's sect_dis is
                // empty; otherwise sect_dis "1" turns the mode on. For example, global false with
                // sect_dis "1" gives true, global false with "0" gives false, and global true
                // always gives true.
                if (string.IsNullOrEmpty(rmPlanA.sect_dis) || spCont.SParam.IsPos_Js_NsNz)
                {
                    insZero = spCont.SParam.IsPos_Js_NsNz;
                }
                else
                {
                    insZero = rmPlanA.sect_dis == "1";
                }

                // overStep follows the same rule: a true global IsPos_Js_Overstep or an empty
                // over_nodis uses the global value, and otherwise over_nodis "1" enables it.
                if (string.IsNullOrEmpty(rmPlanA.over_nodis) || spCont.SParam.IsPos_Js_Overstep)
                {
                    overStep = spCont.SParam.IsPos_Js_Overstep;
                }
                else
                {
                    overStep = rmPlanA.over_nodis == "1";
                }

                foreach (t_rm_saleflow sf in listSaleFlow)
                {
                    // In Nth-unit mode, the rows that pass the same filters as the split are
                    // counted in list order. Pricing starts only when the count reaches
                    // Buy_Qty_Money. Because the split has already made those rows single units,
                    // this counts units.
                    if (insZero)
                    {
                        if (sf.sell_way == "C" || sf.sell_way == "B" ||
                           sf.promote_flag.Equals("N") ||
                           (rmPlanA.ExtItems.Count > 0 && rmPlanA.ExtItems.Contains(sf.item_no.Trim())) ||
                           ((rmPlanA.OnlItems.Count > 0 && !rmPlanA.OnlItems.Contains(sf.item_no.Trim()))
                           && rmPlanA.OnlItems.Count != 0))
                        {
                            continue;
                        }
                        // The post-increment compares before adding one. With Buy_Qty_Money 3 and
                        // five single-unit rows, m is 1 and 2 on the first two rows, so they are
                        // skipped; the third row sees 3, which is not below 3, and is priced.
                        if (m++ < rmPlanA.Buy_Qty_Money)
                        {
                            continue;
                        }
                        // Result_Price acts as a multiplier on the row's source_price, so 10 times
                        // 0.8 gives 8. The result is written, with type 2 and the plan number,
                        // only when it is below the row's current sale_price; a row already
                        // cheaper stays as it is.
                        resultPrice = sf.source_price * rmPlanA.Result_Price;
                        if (resultPrice < sf.sale_price)
                        {
                            PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanA.plan_no, 2);
                            // spec_flag "dq" marks rows priced by this method, in contrast to "dd"
                            // written by ExecForDD.
                            sf.spec_flag = "dq";
                        }
                        // Without overStep, the loop stops after the Nth row, so only one unit per
                        // plan is discounted. With it, the fourth and fifth rows in the earlier
                        // example, seeing m of 4 and 5, are also priced.
                        if (!overStep)
                        {
                            break;
                        }
                    }
                    else
                    {
                        // Outside Nth-unit mode, every eligible row is repriced once the plan's
                        // threshold has been met.
                        if (sf.sell_way == "C" || sf.sell_way == "B" || sf.promote_flag.Equals("N"))
                        {
                            continue;
                        }
                        if (rmPlanA.ExtItems.Count > 0 && rmPlanA.ExtItems.Contains(sf.item_no.Trim()))
                        {
                            continue;
                        }
                        // A row qualifies when OnlItems is empty or contains its trimmed item
                        // number. ExtItems has already been checked just above.
                        if ((rmPlanA.OnlItems.Count > 0 && rmPlanA.OnlItems.Contains(sf.item_no.Trim())) ||
                           rmPlanA.OnlItems.Count == 0)
                        {
                            resultPrice = sf.source_price * rmPlanA.Result_Price;
                            if (resultPrice < sf.sale_price)
                            {
                                PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanA.plan_no, 2);
                                sf.spec_flag = "dq";
                            }
                        }
                    }
                }
                #endregion
                // The counter is reset only on this path. A plan that misses its threshold leaves
                // before touching m, so m is still 1 for the next plan.
                m = 1;
            }

            // B plans follow the same count, split and price sequence as A plans. Each step also
            // requires the row's item_brand to start with the plan's Buy_Item, compared
            // case-insensitively, so Buy_Item "ab" matches brand "AB12".
            List<t_rm_plan_master> lstPlanB = lstPlan.FindAll(a => a.range_flag == "B");
            foreach (t_rm_plan_master rmPlanB in lstPlanB)
            {
                resultPrice = 0;
                saleQty = 0;
                foreach (t_rm_saleflow sf in listSaleFlow)
                {
                    if (sf.sell_way == "C")
                    {
                        continue;
                    }
                    //如果存在退货则不进行退货的滑点优惠
                    if (!bothFlag && sf.sell_way == "B")
                    {
                        continue;
                    }
                    if (sf.promote_flag.Equals("N"))
                    {
                        continue;
                    }
                    if (rmPlanB.OnlItems.Count > 0 && !rmPlanB.OnlItems.Contains(sf.item_no.Trim()))
                    {
                        continue;
                    }
                    if (rmPlanB.ExtItems.Count > 0 && rmPlanB.ExtItems.Contains(sf.item_no.Trim()))
                    {
                        continue;
                    }
                    if (sf.item_brand.ToUpper().StartsWith(rmPlanB.Buy_Item.ToUpper()))
                    {
                        saleQty += sf.sale_qnty;
                    }
                }
                // Same threshold as for A plans: the absolute total of matching brand units must
                // reach Buy_Qty_Money.
                if (Math.Abs(saleQty) < rmPlanB.Buy_Qty_Money)
                {
                    continue;
                }
                #region 数量拆分
                //数量拆分
                for (int i = 0; i < saleQty - 1; i++)
                {
                    foreach (t_rm_saleflow sf in listSaleFlow)
                    {
                        if (sf.sell_way == "C" || sf.sell_way == "B" ||sf.promote_flag.Equals("N"))
                        {
                            continue;
                        }
                        if (rmPlanB.OnlItems.Count > 0 && !rmPlanB.OnlItems.Contains(sf.item_no.Trim()))
                        {
                            continue;
                        }
                        if (rmPlanB.ExtItems.Count > 0 && rmPlanB.ExtItems.Contains(sf.item_no.Trim()))
                        {
                            continue;
                        }
                        // Only rows of the plan's brand are split, so units of other brands keep
                        // their original quantities.
                        if (sf.item_brand.ToUpper().StartsWith(rmPlanB.Buy_Item.ToUpper()))
                        {
                            if (sf.sale_qnty > 1)
                            {
                                newCurSale = sf.Clone() as t_rm_saleflow;
                                newCurSale.flow_id = 0;
                                newCurSale.sale_qnty = sf.sale_qnty - 1;
                                sf.sale_qnty = 1;
                                PromotionHelper.ResetSaleflow(sf);
                                break;
                            }
                        }
                    }
                    if (newCurSale != null)
                    {
                        PromotionHelper.ResetSaleflow(newCurSale);
                        listSaleFlow.Add(newCurSale);
                        newCurSale = null;
                    }
                }
                #endregion

                #region MyRegion
                // The Nth-unit and overStep switches are worked out again for this plan, using its
                // own sect_dis and over_nodis against the global settings.
                if (string.IsNullOrEmpty(rmPlanB.sect_dis) || spCont.SParam.IsPos_Js_NsNz)
                {
                    insZero = spCont.SParam.IsPos_Js_NsNz;
                }
                else
                {
                    insZero = rmPlanB.sect_dis == "1";
                }

                if (string.IsNullOrEmpty(rmPlanB.over_nodis) || spCont.SParam.IsPos_Js_Overstep)
                {
                    overStep = spCont.SParam.IsPos_Js_Overstep;
                }
                else
                {
                    overStep = rmPlanB.over_nodis == "1";
                }

                foreach (t_rm_saleflow sf in listSaleFlow)
                {
                    if (insZero)
                    {
                        // In Nth-unit mode, a row whose brand does not match is skipped before the
                        // counter moves. Only units of this brand count toward reaching
                        // Buy_Qty_Money.
                        if (sf.sell_way == "C" ||
                            sf.sell_way == "B" ||
                            sf.promote_flag.Equals("N") ||
                            (rmPlanB.ExtItems.Count > 0 && rmPlanB.ExtItems.Contains(sf.item_no.Trim())) ||
                            ((rmPlanB.OnlItems.Count > 0 && !rmPlanB.OnlItems.Contains(sf.item_no.Trim()))
                            && rmPlanB.OnlItems.Count != 0) ||
                            !sf.item_brand.ToUpper().StartsWith(rmPlanB.Buy_Item.ToUpper()))
                        {
                            continue;
                        }
                        // With Buy_Qty_Money 2 and three single-unit rows of the brand, the first
                        // is skipped and the second is priced. The third is priced only when
                        // overStep is on.
                        if (m++ < rmPlanB.Buy_Qty_Money)
                        {
                            continue;
                        }

                        resultPrice = sf.source_price * rmPlanB.Result_Price;
                        if (resultPrice < sf.sale_price)
                        {
                            PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanB.plan_no, 2);
                            sf.spec_flag = "dq";
                        }
                        if (!overStep)
                        {
                            break;
                        }
                    }
                    else
                    {
                        // Every eligible row of the brand is repriced here once the threshold is
                        // met.
                        if (sf.sell_way == "C" || sf.sell_way == "B" ||sf.promote_flag.Equals("N"))
                        {
                            continue;
                        }
                        if (rmPlanB.ExtItems.Count > 0 && rmPlanB.ExtItems.Contains(sf.item_no.Trim()))
                        {
                            continue;
                        }
                        if ((rmPlanB.OnlItems.Count > 0 && rmPlanB.OnlItems.Contains(sf.item_no.Trim())) ||
                            rmPlanB.OnlItems.Count == 0)
                        {
                            if (sf.item_brand.ToUpper().StartsWith(rmPlanB.Buy_Item.ToUpper()))
                            {
                                resultPrice = sf.source_price * rmPlanB.Result_Price;
                                if (resultPrice < sf.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanB.plan_no, 2);
                                    sf.spec_flag = "dq";
                                }
                            }
                        }
                    }
                }
                #endregion
                // The counter is reset after each B plan that reached its threshold.
                m = 1;
            }

            // C plans repeat the B sequence but match on item_clsno instead of item_brand, again
            // as a case-insensitive prefix of Buy_Item.
            List<t_rm_plan_master> lstPlanC = lstPlan.FindAll(a => a.range_flag == "C");
            foreach (t_rm_plan_master rmPlanC in lstPlanC)
            {
                resultPrice = 0;
                saleQty = 0;
                foreach (t_rm_saleflow sf in listSaleFlow)
                {
                    if (sf.sell_way == "C")
                    {
                        continue;
                    }
                    //如果存在退货则不进行退货的滑点优惠
                    if (!bothFlag && sf.sell_way == "B")
                    {
                        continue;
                    }
                    if (sf.promote_flag.Equals("N"))
                    {
                        continue;
                    }
                    if (rmPlanC.OnlItems.Count > 0 && !rmPlanC.OnlItems.Contains(sf.item_no.Trim()))
                    {
                        continue;
                    }
                    if (rmPlanC.ExtItems.Count > 0 && rmPlanC.ExtItems.Contains(sf.item_no.Trim()))
                    {
                        continue;
                    }
                    if (sf.item_clsno.ToUpper().StartsWith(rmPlanC.Buy_Item.ToUpper()))
                    {
                        saleQty += sf.sale_qnty;
                    }
                }
                // A class plan is skipped when fewer matching units than Buy_Qty_Money are on the
                // sale.
                if (Math.Abs(saleQty) < rmPlanC.Buy_Qty_Money)
                {
                    continue;
                }
                #region 数量拆分
                //数量拆分
                for (int i = 0; i < saleQty - 1; i++)
                {
                    foreach (t_rm_saleflow sf in listSaleFlow)
                    {
                        if (sf.sell_way == "C" || sf.sell_way == "B" ||sf.promote_flag.Equals("N"))
                        {
                            continue;
                        }
                        if (rmPlanC.OnlItems.Count > 0 && !rmPlanC.OnlItems.Contains(sf.item_no.Trim()))
                        {
                            continue;
                        }
                        if (rmPlanC.ExtItems.Count > 0 && rmPlanC.ExtItems.Contains(sf.item_no.Trim()))
                        {
                            continue;
                        }
                        // Only rows of the plan's class are split into single units.
                        if (sf.item_clsno.ToUpper().StartsWith(rmPlanC.Buy_Item.ToUpper()))
                        {
                            if (sf.sale_qnty > 1)
                            {
                                newCurSale = sf.Clone() as t_rm_saleflow;
                                newCurSale.flow_id = 0;
                                newCurSale.sale_qnty = sf.sale_qnty - 1;
                                sf.sale_qnty = 1;
                                PromotionHelper.ResetSaleflow(sf);
                                break;
                            }
                        }
                    }
                    if (newCurSale != null)
                    {
                        PromotionHelper.ResetSaleflow(newCurSale);
                        listSaleFlow.Add(newCurSale);
                        newCurSale = null;
                    }
                }
                #endregion


                #region MyRegion
                // The switches are recomputed per C plan, with the same precedence of global and
                // plan settings as for A and B.
                if (string.IsNullOrEmpty(rmPlanC.sect_dis) || spCont.SParam.IsPos_Js_NsNz)
                {
                    insZero = spCont.SParam.IsPos_Js_NsNz;
                }
                else
                {
                    insZero = rmPlanC.sect_dis == "1";
                }

                if (string.IsNullOrEmpty(rmPlanC.over_nodis) || spCont.SParam.IsPos_Js_Overstep)
                {
                    overStep = spCont.SParam.IsPos_Js_Overstep;
                }
                else
                {
                    overStep = rmPlanC.over_nodis == "1";
                }

                foreach (t_rm_saleflow sf in listSaleFlow)
                {
                    if (insZero)
                    {
                        // The class test is part of the skip condition, so rows of other classes
                        // neither count toward the Nth unit nor get priced.
                        if (sf.sell_way == "C" ||
                            sf.sell_way == "B" ||
                            sf.promote_flag.Equals("N") ||
                            (rmPlanC.ExtItems.Count > 0 && rmPlanC.ExtItems.Contains(sf.item_no.Trim())) ||
                            ((rmPlanC.OnlItems.Count > 0 && !rmPlanC.OnlItems.Contains(sf.item_no.Trim()))
                            && rmPlanC.OnlItems.Count != 0) ||
                            !sf.item_clsno.ToUpper().StartsWith(rmPlanC.Buy_Item.ToUpper()))
                        {
                            continue;
                        }
                        if (m++ < rmPlanC.Buy_Qty_Money)
                        {
                            continue;
                        }

                        resultPrice = sf.source_price * rmPlanC.Result_Price;
                        if (resultPrice < sf.sale_price)
                        {
                            PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanC.plan_no, 2);
                            sf.spec_flag = "dq";
                        }

                        if (!overStep)
                        {
                            break;
                        }
                    }
                    else
                    {
                        // Without Nth-unit mode, every eligible row of the class is repriced once
                        // the threshold has been met.
                        if (sf.sell_way == "C" || sf.sell_way == "B" ||sf.promote_flag.Equals("N"))
                        {
                            continue;
                        }

                        if (rmPlanC.ExtItems.Count > 0 && rmPlanC.ExtItems.Contains(sf.item_no.Trim()))
                        {
                            continue;
                        }

                        if ((rmPlanC.OnlItems.Count > 0 && rmPlanC.OnlItems.Contains(sf.item_no.Trim())) || rmPlanC.OnlItems.Count == 0)
                        {
                            if (sf.item_clsno.ToUpper().StartsWith(rmPlanC.Buy_Item.ToUpper()))
                            {
                                resultPrice = sf.source_price * rmPlanC.Result_Price;
                                if (resultPrice < sf.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanC.plan_no, 2);
                                    sf.spec_flag = "dq";
                                }
                            }
                        }
                    }
                }
                #endregion
                // The counter is reset before the next C plan.
                m = 1;
            }


            // A current row marked "N" ends the call with false. Any repricing and splitting
            // already done by the A, B and C plans stays in listSaleFlow.
            if (curSale.promote_flag.Equals("N"))
            {
                return false;
            }
            resultPrice = 0;
            saleQty = 0;
            // This total covers only rows with the same item number as curSale, compared
            // case-insensitively. Unlike the totals above, it applies no promote_flag or item-list
            // filters. Return rows still count only when bothFlag is set.
            foreach (t_rm_saleflow sf in listSaleFlow)
            {
                if (sf.sell_way == "C")
                {
                    continue;
                }
                //如果存在退货则不进行退货的滑点优惠
                if (!bothFlag && sf.sell_way == "B")
                {
                    continue;
                }
                if (sf.item_no.ToUpper().Equals(curSale.item_no.ToUpper()))
                {
                    saleQty += sf.sale_qnty;
                }
            }

            List<t_rm_plan_master> lstPlanI = lstPlan.FindAll(a =>
                 a.range_flag == "I" &&
               a.Buy_Qty_Money <= Math.Abs(saleQty) &&
               a.Buy_Item.ToUpper() == curSale.item_no.ToUpper());
            foreach (t_rm_plan_master rmPlanI in lstPlanI)
            {
                #region 数量拆分
                //数量拆分
                for (int i = 0; i < saleQty - 1; i++)
                {
                    // Splitting is limited to rows of the current item. Both "C" and "B" rows are
                    // skipped even when bothFlag is set.
                    foreach (t_rm_saleflow sf in listSaleFlow)
                    {
                        if (sf.sell_way == "C" || sf.sell_way == "B")
                        {
                            continue;
                        }

                        if (sf.item_no.ToUpper().Equals(curSale.item_no.ToUpper()))
                        {
                            if (sf.sale_qnty > 1)
                            {
                                newCurSale = sf.Clone() as t_rm_saleflow;
                                newCurSale.flow_id = 0;
                                newCurSale.sale_qnty = sf.sale_qnty - 1;
                                sf.sale_qnty = 1;
                                PromotionHelper.ResetSaleflow(sf);
                                break;
                            }
                        }
                    }
                    if (newCurSale != null)
                    {
                        PromotionHelper.ResetSaleflow(newCurSale);
                        listSaleFlow.Add(newCurSale);
                        newCurSale = null;
                    }
                }
                #endregion

                #region MyRegion
                if (string.IsNullOrEmpty(rmPlanI.sect_dis) || spCont.SParam.IsPos_Js_NsNz)
                {
                    insZero = spCont.SParam.IsPos_Js_NsNz;
                }
                else
                {
                    insZero = rmPlanI.sect_dis == "1";
                }

                if (string.IsNullOrEmpty(rmPlanI.over_nodis) || spCont.SParam.IsPos_Js_Overstep)
                {
                    overStep = spCont.SParam.IsPos_Js_Overstep;
                }
                else
                {
                    overStep = rmPlanI.over_nodis == "1";
                }

                foreach (t_rm_saleflow sf in listSaleFlow)
                {
                    if (insZero)
                    {
                        // The Nth-unit count here looks only at sell_way and an exact item-number
                        // match with the plan's Buy_Item. Because of the selection above, that
                        // item is the current row's item.
                        if (sf.sell_way == "C" || sf.sell_way == "B" || !sf.item_no.ToUpper().Equals(rmPlanI.Buy_Item.ToUpper()))
                        {
                            continue;
                        }
                        // With Buy_Qty_Money 2 and the current item split into three single units,
                        // the second unit is discounted. The third is also discounted when
                        // overStep is on.
                        if (m++ < rmPlanI.Buy_Qty_Money)
                        {
                            continue;
                        }
                        resultPrice = sf.source_price * rmPlanI.Result_Price;
                        if (resultPrice < sf.sale_price)
                        {
                            PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanI.plan_no, 2);
                            sf.spec_flag = "dq";
                        }
                        if (!overStep)
                        {
                            break;
                        }
                    }
                    else
                    {
                        // Without Nth-unit mode, all non-return rows of the item are repriced
                        // whenever the result is lower than their current price.
                        if (sf.sell_way == "C" || sf.sell_way == "B")
                        {
                            continue;
                        }
                        if (sf.item_no.ToUpper().Equals(rmPlanI.Buy_Item.ToUpper()))
                        {
                            resultPrice = sf.source_price * rmPlanI.Result_Price;
                            if (resultPrice < sf.sale_price)
                            {
                                PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanI.plan_no, 2);
                                sf.spec_flag = "dq";
                            }
                        }
                    }
                }
                #endregion
                m = 1;
            }

            // True means the current row was eligible. It does not mean that any plan actually
            // changed a price.
            return true;
        }

        #endregion


        #region 单品打折处理
        /// <summary>
        /// 执行单品优惠
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="lstPlan"></param>
        /// <returns></returns>
        public bool ExecForDD(List<t_rm_saleflow> listSaleFlow, List<t_rm_plan_master> lstPlan, t_rm_saleflow curSale, string vipType, bool byVipPrice = false, string cardId = "", System.Data.DataTable specPriceDt = null)
        {
            decimal resultPrice = 0;
            decimal SixPriceNew = 0;
            decimal resultPrice2 = 0;
            decimal promQty = 0;
            decimal inQty = 0;
            t_rm_saleflow newCurSale = null;

            // Only the first plan with range_flag "A" is used; any further A plans in the list are
            // ignored by this method.
            t_rm_plan_master rmPlanA = lstPlan.Find(a => a.range_flag == "A");
            if (rmPlanA != null)
            {
                promQty = 0;
                foreach (t_rm_saleflow sf in listSaleFlow)
                {
                    if (sf.sell_way == "C")
                    {
                        continue;
                    }
                    if (sf.promote_flag.Equals("N"))
                    {
                        continue;
                    }

                    // For one particular ProductId, when IsUnenDisNodis is on, rows whose en_dis
                    // is not "1" are left out of every range.
                    if (spCont.SParam.ProductId == "hbposv10" && spCont.SParam.IsUnenDisNodis && sf.en_dis != "1")
                    {
                        continue;
                    }

                    // CheckItemRange rejects counter-priced items when IsPsNoPu is on, as well as
                    // items the plan's item lists exclude.
                    if (!CheckItemRange(rmPlanA, sf, vipType, specPriceDt))
                    {
                        continue;
                    }

                    // A new-member plan needs CheckVipnewFlag to pass. That check is always false
                    // offline or without a card id, so such plans then skip every row.
                    if (rmPlanA.VipNew_Flag == "1" && !CheckVipnewFlag(cardId, "A", rmPlanA.plan_no))
                    {
                        continue;
                    }
                    // The plan price is source_price times Result_Price. When byVipPrice is set
                    // and Multiple_Flag is "1", the lower of that and source_vip_price times
                    // Result_Price is used. For example, source 10, member 9 and factor 0.8 give 8
                    // and 7.2, so 7.2 is taken.
                    resultPrice = sf.source_price * rmPlanA.Result_Price;                                  
                    if (byVipPrice && rmPlanA.Multiple_Flag.Equals("1"))
                    {
                        SixPriceNew = sf.source_vip_price * rmPlanA.Result_Price;
                        if (SixPriceNew < resultPrice)
                        {
                            resultPrice = SixPriceNew;
                        }
                    }

                    // A new-member plan writes no price in this pass; it only totals the units it
                    // covers. Whether all of them or only a capped number get the price is decided
                    // next.
                    if (rmPlanA.VipNew_Flag == "1")
                    {
                        promQty += sf.sale_qnty;
                    }
                    else if (resultPrice < sf.sale_price)
                    {
                        PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanA.plan_no, 2);
                        sf.spec_flag = "dd";
                    }
                }
                if (rmPlanA.VipNew_Flag == "1")
                {
                    // A VipnewInqty of 0 means no cap. In that case, or when the counted units fit
                    // within the cap, every eligible row is repriced. In this pass the member
                    // price is compared whenever Multiple_Flag is "1", without regard to
                    // byVipPrice.
                    if (promQty <= rmPlanA.VipnewInqty || rmPlanA.VipnewInqty == 0)
                    {
                        foreach (t_rm_saleflow sf in listSaleFlow)
                        {
                            if (sf.sell_way == "C")
                            {
                                continue;
                            }
                            if (sf.promote_flag.Equals("N"))
                            {
                                continue;
                            }
                            if (spCont.SParam.ProductId == "hbposv10" && spCont.SParam.IsUnenDisNodis && sf.en_dis != "1")
                            {
                                continue;
                            }

                            if (!CheckItemRange(rmPlanA, sf, vipType, specPriceDt) || !CheckVipnewFlag(cardId, "A", rmPlanA.plan_no))
                            {
                                continue;
                            }
                            resultPrice = sf.source_price * rmPlanA.Result_Price;
                            
                            if (rmPlanA.Multiple_Flag.Equals("1"))
                            {
                                SixPriceNew = sf.source_vip_price * rmPlanA.Result_Price;
                                if (SixPriceNew < resultPrice)
                                {
                                    resultPrice = SixPriceNew;
                                }
                            }
                            if (resultPrice < sf.sale_price)
                            {
                                PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanA.plan_no, 2);
                                sf.spec_flag = "dd";
                            }

                        }
                    }
                    else
                    {
                        // The cap is handed out in list order. With VipnewInqty 3 and two eligible
                        // rows of 2 units each, the first row is discounted and leaves 1. The
                        // second is split: 1 unit is discounted and the other becomes a clone.
                        inQty = rmPlanA.VipnewInqty;
                        foreach (t_rm_saleflow sf in listSaleFlow)
                        {
                            if (sf.sell_way == "C")
                            {
                                continue;
                            }
                            if (sf.promote_flag.Equals("N"))
                            {
                                continue;
                            }
                            if (spCont.SParam.ProductId == "hbposv10" && spCont.SParam.IsUnenDisNodis && sf.en_dis != "1")
                            {
                                continue;
                            }
                            if (!CheckItemRange(rmPlanA, sf, vipType, specPriceDt) || !CheckVipnewFlag(cardId, "A", rmPlanA.plan_no))
                            {
                                continue;
                            }
                            // A row that fits inside what remains of the cap is discounted whole,
                            // and its quantity is taken off the remainder.
                            if (sf.sale_qnty <= inQty)
                            {
                                resultPrice = sf.source_price * rmPlanA.Result_Price;
                                
                                if (rmPlanA.Multiple_Flag.Equals("1"))
                                {
                                    SixPriceNew = sf.source_vip_price * rmPlanA.Result_Price;
                                    if (SixPriceNew < resultPrice)
                                    {
                                        resultPrice = SixPriceNew;
                                    }
                                }
                                if (resultPrice < sf.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanA.plan_no, 2);
                                    sf.spec_flag = "dd";
                                }

                                inQty = inQty - sf.sale_qnty;
                            }
                            else if (sf.sale_qnty > inQty && inQty > 0)
                            {
                                // A row larger than the remaining cap is cut down to the remaining
                                // quantity. Its excess goes into a clone with flow_id 0, which is
                                // written the row's vip_price only when that is below the row's
                                // sale_price.
                                newCurSale = sf.Clone() as t_rm_saleflow;
                                newCurSale.flow_id = 0;
                                newCurSale.sale_qnty = sf.sale_qnty - inQty;
                                if (sf.vip_price < sf.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(newCurSale, sf.vip_price, rmPlanA.plan_no, 2);
                                }
                                sf.sale_qnty = inQty;
                                resultPrice = sf.source_price * rmPlanA.Result_Price;                                
                                if (rmPlanA.Multiple_Flag.Equals("1"))
                                {
                                    SixPriceNew = sf.source_vip_price * rmPlanA.Result_Price;
                                    if (SixPriceNew < resultPrice)
                                    {
                                        resultPrice = SixPriceNew;
                                    }
                                }
                                if (resultPrice < sf.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanA.plan_no, 2);
                                    sf.spec_flag = "dd";
                                }
                                // Zeroing the remainder sends every later eligible row to the
                                // member-price branch below, so this pass splits at most one row.
                                inQty = 0;
                            }
                            else if (sf.vip_price < sf.sale_price)
                            {
                                // Rows beyond the cap get their vip_price, if lower, under this
                                // plan's number, but spec_flag is not set to "dd" for them.
                                PromotionHelper.SetResultToSaleflow(sf, sf.vip_price, rmPlanA.plan_no, 2);
                            }
                        }
                        // The clone goes through ResetSaleflow and is appended only after the
                        // loop, so the enumeration is never changed while it runs.
                        if (newCurSale != null)
                        {
                            PromotionHelper.ResetSaleflow(newCurSale);
                            listSaleFlow.Add(newCurSale);
                            newCurSale = null;
                        }
                    }
                }
            }

            resultPrice = 0;
            promQty = 0;
            // Every B plan is processed. A row whose brand starts with Buy_Item is priced at once
            // for ordinary plans and only counted for new-member plans.
            List<t_rm_plan_master> lstPlanB = lstPlan.FindAll(a => a.range_flag == "B");
            foreach (t_rm_plan_master rmPlanB in lstPlanB)
            {
                foreach (t_rm_saleflow sf in listSaleFlow)
                {
                    if (sf.sell_way == "C")
                    {
                        continue;
                    }
                    if (sf.promote_flag.Equals("N"))
                    {
                        continue;
                    }

                    if (spCont.SParam.ProductId == "hbposv10" && spCont.SParam.IsUnenDisNodis && sf.en_dis != "1")
                    {
                        continue;
                    }

                    if (!CheckItemRange(rmPlanB, sf, vipType, specPriceDt))
                    {
                        continue;
                    }

                    if (rmPlanB.VipNew_Flag == "1" && !CheckVipnewFlag(cardId, "B", rmPlanB.plan_no))
                    {
                        continue;
                    }


                    if (sf.item_brand.ToUpper().StartsWith(rmPlanB.Buy_Item.ToUpper()))
                    {
                        resultPrice = sf.source_price * rmPlanB.Result_Price;                        
                        if (byVipPrice && rmPlanB.Multiple_Flag.Equals("1"))
                        {
                            SixPriceNew = sf.source_vip_price * rmPlanB.Result_Price;
                            if (SixPriceNew < resultPrice)
                            {
                                resultPrice = SixPriceNew;
                            }
                        }
                        // promQty adds up across all of the B new-member plans. inQty takes the
                        // cap of whichever new-member plan last matched a row, and that value is
                        // the cap the second pass shares.
                        if (rmPlanB.VipNew_Flag == "1")
                        {
                            promQty += sf.sale_qnty;
                            inQty = rmPlanB.VipnewInqty;
                        }
                        else if (resultPrice < sf.sale_price)
                        {
                            PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanB.plan_no, 2);
                            sf.spec_flag = "dd";
                        }
                    }
                }
            }

            // The second pass runs only if some B new-member plan counted units. It walks rows in
            // the outer loop and plans in the inner loop, so one shared inQty is used up across
            // all B plans.
            if (promQty > 0)
            {
                foreach (t_rm_saleflow sf in listSaleFlow)
                {
                    resultPrice2 = 0;
                    foreach (t_rm_plan_master rmPlanBR in lstPlanB)
                    {
                        // The summed promQty is compared with each plan's own cap. A plan with cap
                        // 0, or one the total fits within, discounts matching rows without any
                        // limit.
                        if (promQty <= rmPlanBR.VipnewInqty || rmPlanBR.VipnewInqty == 0)
                        {
                            if (sf.sell_way == "C")
                            {
                                continue;
                            }
                            if (sf.promote_flag.Equals("N"))
                            {
                                continue;
                            }
                            if (spCont.SParam.ProductId == "hbposv10" && spCont.SParam.IsUnenDisNodis && sf.en_dis != "1")
                            {
                                continue;
                            }

                            // In this pass CheckVipnewFlag is required for every B plan in the
                            // list, including plans whose VipNew_Flag is not "1".
                            if (!CheckItemRange(rmPlanBR, sf, vipType, specPriceDt) || !CheckVipnewFlag(cardId, "B", rmPlanBR.plan_no))
                            {
                                continue;
                            }

                            if (sf.item_brand.ToUpper().StartsWith(rmPlanBR.Buy_Item.ToUpper()))
                            {
                                resultPrice = sf.source_price * rmPlanBR.Result_Price;
                                                                    
                                if (rmPlanBR.Multiple_Flag.Equals("1"))
                                {
                                    SixPriceNew = sf.source_vip_price * rmPlanBR.Result_Price;
                                    if (SixPriceNew < resultPrice)
                                    {
                                        resultPrice = SixPriceNew;
                                    }
                                }
                                if (resultPrice < sf.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanBR.plan_no, 2);
                                    sf.spec_flag = "dd";
                                }
                            }
                        }
                        else
                        {
                            if (sf.sell_way == "C")
                            {
                                continue;
                            }
                            if (sf.promote_flag.Equals("N"))
                            {
                                continue;
                            }
                            if (spCont.SParam.ProductId == "hbposv10" && spCont.SParam.IsUnenDisNodis && sf.en_dis != "1")
                            {
                                continue;
                            }
                            if (!CheckItemRange(rmPlanBR, sf, vipType, specPriceDt) || !CheckVipnewFlag(cardId, "B", rmPlanBR.plan_no))
                            {
                                continue;
                            }

                            if (sf.item_brand.ToUpper().StartsWith(rmPlanBR.Buy_Item.ToUpper()))
                            {
                                // Under a cap, a row that fits is discounted whole, and
                                // resultPrice2 records its quantity so the shared remainder can be
                                // reduced after all plans have seen the row.
                                if (sf.sale_qnty <= inQty)
                                {
                                    resultPrice = sf.source_price * rmPlanBR.Result_Price;                                        
                                    if (rmPlanBR.Multiple_Flag.Equals("1"))
                                    {
                                        SixPriceNew = sf.source_vip_price * rmPlanBR.Result_Price;
                                        if (SixPriceNew < resultPrice)
                                        {
                                            resultPrice = SixPriceNew;
                                        }
                                    }
                                    if (resultPrice < sf.sale_price)
                                    {
                                        PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanBR.plan_no, 2);
                                        sf.spec_flag = "dd";
                                    }
                                    resultPrice2 = sf.sale_qnty;
                                }
                                else if (sf.sale_qnty > inQty && inQty > 0)
                                {
                                    // The excess over the remaining cap moves into a clone, priced
                                    // at vip_price when that is lower. The original keeps the
                                    // capped quantity and gets the plan price.
                                    newCurSale = sf.Clone() as t_rm_saleflow;
                                    newCurSale.flow_id = 0;
                                    newCurSale.sale_qnty = sf.sale_qnty - inQty;
                                    if (sf.vip_price < sf.sale_price)
                                    {
                                        PromotionHelper.SetResultToSaleflow(newCurSale, sf.vip_price, rmPlanBR.plan_no, 2);
                                    }
                                    sf.sale_qnty = inQty;
                                    resultPrice = sf.source_price * rmPlanBR.Result_Price;
                                   
                                    if (rmPlanBR.Multiple_Flag.Equals("1"))
                                    {
                                        SixPriceNew = sf.source_vip_price * rmPlanBR.Result_Price;
                                        if (SixPriceNew < resultPrice)
                                        {
                                            resultPrice = SixPriceNew;
                                        }
                                    }
                                    if (resultPrice < sf.sale_price)
                                    {
                                        PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanBR.plan_no, 2);
                                        sf.spec_flag = "dd";
                                    }
                                    // Recording inQty here, instead of zeroing it, lets the
                                    // subtraction below bring the remainder to 0 once this row is
                                    // done.
                                    resultPrice2 = inQty;
                                }
                                else if (sf.vip_price < sf.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(sf, sf.vip_price, rmPlanBR.plan_no, 2);
                                }
                            }
                        }
                    }
                    // With inQty 3 and brand rows of 2 and 2, the first row gives resultPrice2 2,
                    // leaving 1. The second row is split and gives 1, leaving 0, so later rows
                    // fall to the member-price branch.
                    inQty = inQty - resultPrice2;
                }
                // newCurSale holds the most recent split made in the pass, and it is appended once
                // after the outer loop ends.
                if (newCurSale != null)
                {
                    PromotionHelper.ResetSaleflow(newCurSale);
                    listSaleFlow.Add(newCurSale);
                    newCurSale = null;
                }
            }

            resultPrice = 0;
            promQty = 0;
            // C plans follow the B pattern, matching item_clsno as a case-insensitive prefix of
            // Buy_Item.
            List<t_rm_plan_master> lstPlanC = lstPlan.FindAll(a => a.range_flag == "C");
            foreach (t_rm_plan_master rmPlanC in lstPlanC)
            {

                foreach (t_rm_saleflow sf in listSaleFlow)
                {
                    if (sf.sell_way == "C")
                    {
                        continue;
                    }
                    if (sf.promote_flag.Equals("N"))
                    {
                        continue;
                    }

                    if (spCont.SParam.ProductId == "hbposv10" && spCont.SParam.IsUnenDisNodis && sf.en_dis != "1")
                    {
                        continue;
                    }

                    if (!CheckItemRange(rmPlanC, sf, vipType, specPriceDt))
                    {
                        continue;
                    }
                    // When IsUnenDisNodis is on and en_dis is not "1", this branch does nothing,
                    // whatever the ProductId. Such rows are neither priced nor counted by any C
                    // plan in this pass.
                    if (spCont.SParam.IsUnenDisNodis && sf.en_dis != "1")
                    {
                    }
                    else
                    {
                        if (rmPlanC.VipNew_Flag == "1" && !CheckVipnewFlag(cardId, "C", rmPlanC.plan_no))
                        {
                            continue;
                        }

                        if (sf.item_clsno.ToUpper().StartsWith(rmPlanC.Buy_Item.ToUpper()))
                        {
                            resultPrice = sf.source_price * rmPlanC.Result_Price;                           
                            if (byVipPrice && rmPlanC.Multiple_Flag.Equals("1"))
                            {
                                SixPriceNew = sf.source_vip_price * rmPlanC.Result_Price;
                                if (SixPriceNew < resultPrice)
                                {
                                    resultPrice = SixPriceNew;
                                }
                            }

                            // As for brands, new-member class plans only total units here. inQty
                            // takes the cap of the last plan that matched, and ordinary class
                            // plans reprice at once.
                            if (rmPlanC.VipNew_Flag == "1")
                            {
                                promQty += sf.sale_qnty;
                                inQty = rmPlanC.VipnewInqty;
                            }
                            else if (resultPrice < sf.sale_price)
                            {
                                PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanC.plan_no, 2);
                                sf.spec_flag = "dd";
                            }
                        }
                    }
                }
            }

            if (promQty > 0)
            {
                foreach (t_rm_saleflow sf in listSaleFlow)
                {
                    resultPrice2 = 0;
                    // Unlike the B pass, the class match is checked before the cap comparison. A
                    // row of another class never reaches the capped branch, so its resultPrice2
                    // stays 0 and the shared remainder is left unchanged.
                    foreach (t_rm_plan_master rmPlanCR in lstPlanC)
                    {
                        if (sf.sell_way == "C")
                        {
                            continue;
                        }


                        if (sf.promote_flag.Equals("N"))
                        {
                            continue;
                        }

                        if (spCont.SParam.ProductId == "hbposv10" && spCont.SParam.IsUnenDisNodis && sf.en_dis != "1")
                        {
                            continue;
                        }
                        if (!CheckItemRange(rmPlanCR, sf, vipType, specPriceDt) || !CheckVipnewFlag(cardId, "C", rmPlanCR.plan_no))
                        {
                            continue;
                        }

                        if (sf.item_clsno.ToUpper().StartsWith(rmPlanCR.Buy_Item.ToUpper()))
                        {
                            // The summed class units are compared with this plan's own cap; a cap
                            // of 0 or a total within it discounts the row in full.
                            if (promQty <= rmPlanCR.VipnewInqty || rmPlanCR.VipnewInqty == 0)
                            {
                                resultPrice = sf.source_price * rmPlanCR.Result_Price;                                  
                                if (rmPlanCR.Multiple_Flag.Equals("1"))
                                {
                                    SixPriceNew = sf.source_vip_price * rmPlanCR.Result_Price;
                                    if (SixPriceNew < resultPrice)
                                    {
                                        resultPrice = SixPriceNew;
                                    }
                                }
                                if (resultPrice < sf.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanCR.plan_no, 2);
                                    sf.spec_flag = "dd";
                                }
                            }
                            else
                            {
                                // Under a cap, rows take units from the shared remainder in list
                                // order, as in the brand pass.
                                if (sf.sale_qnty <= inQty)
                                {
                                    resultPrice = sf.source_price * rmPlanCR.Result_Price;                                      
                                    if (rmPlanCR.Multiple_Flag.Equals("1"))
                                    {
                                        SixPriceNew = sf.source_vip_price * rmPlanCR.Result_Price;
                                        if (SixPriceNew < resultPrice)
                                        {
                                            resultPrice = SixPriceNew;
                                        }
                                    }
                                    if (resultPrice < sf.sale_price)
                                    {
                                        PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanCR.plan_no, 2);
                                        sf.spec_flag = "dd";
                                    }
                                    resultPrice2 = sf.sale_qnty;
                                }
                                else if (sf.sale_qnty > inQty && inQty > 0)
                                {
                                    // The part of the row over the cap moves to a clone with
                                    // flow_id 0. The clone gets vip_price if lower, and the
                                    // original keeps the capped quantity.
                                    newCurSale = sf.Clone() as t_rm_saleflow;
                                    newCurSale.flow_id = 0;
                                    newCurSale.sale_qnty = sf.sale_qnty - inQty;
                                    if (sf.vip_price < sf.sale_price)
                                    {
                                        PromotionHelper.SetResultToSaleflow(newCurSale, sf.vip_price, rmPlanCR.plan_no, 2);
                                    }
                                    sf.sale_qnty = inQty;
                                    resultPrice = sf.source_price * rmPlanCR.Result_Price;                                       
                                    if (rmPlanCR.Multiple_Flag.Equals("1"))
                                    {
                                        SixPriceNew = sf.source_vip_price * rmPlanCR.Result_Price;
                                        if (SixPriceNew < resultPrice)
                                        {
                                            resultPrice = SixPriceNew;
                                        }
                                    }
                                    if (resultPrice < sf.sale_price)
                                    {
                                        PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanCR.plan_no, 2);
                                        sf.spec_flag = "dd";
                                    }
                                    resultPrice2 = inQty;
                                }
                                else if (sf.vip_price < sf.sale_price)
                                {
                                    // Once the cap is used up, class rows get only their
                                    // vip_price, if lower, and no "dd" flag.
                                    PromotionHelper.SetResultToSaleflow(sf, sf.vip_price, rmPlanCR.plan_no, 2);
                                }

                            }
                        }
                    }
                    // The units used by this row under any C plan are taken from the shared
                    // remainder before the next row is looked at.
                    inQty = inQty - resultPrice2;
                }
                // The clone from the most recent class split is reset and appended after
                // enumeration ends.
                if (newCurSale != null)
                {
                    PromotionHelper.ResetSaleflow(newCurSale);
                    listSaleFlow.Add(newCurSale);
                    newCurSale = null;
                }
            }

            resultPrice = 0;
            promQty = 0;
            List<t_rm_plan_master> lstPlanI = lstPlan.FindAll(a => a.range_flag == "I");
            foreach (t_rm_plan_master rmPlanI in lstPlanI)
            {
                foreach (t_rm_saleflow sf in listSaleFlow)
                {
                    if (sf.sell_way == "C")
                    {
                        continue;
                    }

                    if (sf.promote_flag.Equals("N"))
                    {
                        continue;
                    }
                    if (spCont.SParam.ProductId == "hbposv10" && spCont.SParam.IsUnenDisNodis && sf.en_dis != "1")
                    {
                        continue;
                    }
                    if (!CheckItemRange(rmPlanI, sf, vipType, specPriceDt))
                    {
                        continue;
                    }
                    if (rmPlanI.VipNew_Flag == "1" && !CheckVipnewFlag(cardId, "I", rmPlanI.plan_no))
                    {
                        continue;
                    }

                    if (sf.item_no.ToUpper().Equals(rmPlanI.Buy_Item.ToUpper()))
                    {
                        resultPrice = sf.source_price * rmPlanI.Result_Price;                        
                        if (byVipPrice && rmPlanI.Multiple_Flag.Equals("1"))
                        {
                            SixPriceNew = sf.source_vip_price * rmPlanI.Result_Price;
                            if (SixPriceNew < resultPrice)
                            {
                                resultPrice = SixPriceNew;
                            }
                        }
                        // New-member item plans only count units and set inQty here. Ordinary item
                        // plans write their price straight away when it is lower.
                        if (rmPlanI.VipNew_Flag == "1")
                        {
                            promQty += sf.sale_qnty;
                            inQty = rmPlanI.VipnewInqty;
                        }
                        else if (resultPrice < sf.sale_price)
                        {
                            PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanI.plan_no, 2);
                            sf.spec_flag = "dd";
                        }
                    }
                }
            }

            // The capped second pass for item plans mirrors the brand pass, with the same shared
            // remainder and a per-row use tracked in resultPrice2.
            if (promQty > 0)
            {
                foreach (t_rm_saleflow sf in listSaleFlow)
                {
                    resultPrice2 = 0;
                    foreach (t_rm_plan_master rmPlanIR in lstPlanI)
                    {
                        // The cap comparison comes before the row filters here, so each plan on
                        // its own chooses between full and capped pricing for the row.
                        if (promQty <= rmPlanIR.VipnewInqty || rmPlanIR.VipnewInqty == 0)
                        {
                            if (sf.sell_way == "C")
                            {
                                continue;
                            }
                            if (sf.promote_flag.Equals("N"))
                            {
                                continue;
                            }
                            if (spCont.SParam.ProductId == "hbposv10" && spCont.SParam.IsUnenDisNodis && sf.en_dis != "1")
                            {
                                continue;
                            }
                            if (!CheckItemRange(rmPlanIR, sf, vipType, specPriceDt) || !CheckVipnewFlag(cardId, "I", rmPlanIR.plan_no))
                            {
                                continue;
                            }

                            if (sf.item_no.ToUpper().Equals(rmPlanIR.Buy_Item.ToUpper()))
                            {
                                resultPrice = sf.source_price * rmPlanIR.Result_Price;                                  
                                if (rmPlanIR.Multiple_Flag.Equals("1"))
                                {
                                    SixPriceNew = sf.source_vip_price * rmPlanIR.Result_Price;
                                    if (SixPriceNew < resultPrice)
                                    {
                                        resultPrice = SixPriceNew;
                                    }
                                }
                                if (resultPrice < sf.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanIR.plan_no, 2);
                                    sf.spec_flag = "dd";
                                }
                            }
                        }
                        else
                        {
                            if (sf.sell_way == "C")
                            {
                                continue;
                            }
                            if (sf.promote_flag.Equals("N"))
                            {
                                continue;
                            }
                            if (spCont.SParam.ProductId == "hbposv10" && spCont.SParam.IsUnenDisNodis && sf.en_dis != "1")
                            {
                                continue;
                            }
                            if (!CheckItemRange(rmPlanIR, sf, vipType, specPriceDt) || !CheckVipnewFlag(cardId, "I", rmPlanIR.plan_no))
                            {
                                continue;
                            }

                            // Under a cap, the item row takes from the shared remainder: whole
                            // when it fits, split when it is larger than what remains, and member
                            // price once nothing remains.
                            if (sf.item_no.ToUpper().Equals(rmPlanIR.Buy_Item.ToUpper()))
                            {
                                if (sf.sale_qnty <= inQty)
                                {
                                    resultPrice = sf.source_price * rmPlanIR.Result_Price;                                        
                                    if (rmPlanIR.Multiple_Flag.Equals("1"))
                                    {
                                        SixPriceNew = sf.source_vip_price * rmPlanIR.Result_Price;
                                        if (SixPriceNew < resultPrice)
                                        {
                                            resultPrice = SixPriceNew;
                                        }
                                    }
                                    if (resultPrice < sf.sale_price)
                                    {
                                        PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanIR.plan_no, 2);
                                        sf.spec_flag = "dd";
                                    }
                                    resultPrice2 = sf.sale_qnty;
                                }

                                else if (sf.sale_qnty > inQty && inQty > 0)
                                {
                                    // The excess quantity is moved into a clone with flow_id 0
                                    // that may carry vip_price. The original row is reduced to the
                                    // remaining cap.
                                    newCurSale = sf.Clone() as t_rm_saleflow;
                                    newCurSale.flow_id = 0;
                                    newCurSale.sale_qnty = sf.sale_qnty - inQty;
                                    if (sf.vip_price < sf.sale_price)
                                    {
                                        PromotionHelper.SetResultToSaleflow(newCurSale, sf.vip_price, rmPlanIR.plan_no, 2);
                                    }
                                    sf.sale_qnty = inQty;
                                    resultPrice = sf.source_price * rmPlanIR.Result_Price;
                                    if (rmPlanIR.Multiple_Flag.Equals("1"))
                                    {
                                        SixPriceNew = sf.source_vip_price * rmPlanIR.Result_Price;
                                        if (SixPriceNew < resultPrice)
                                        {
                                            resultPrice = SixPriceNew;
                                        }
                                    }
                                    if (resultPrice < sf.sale_price)
                                    {
                                        PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanIR.plan_no, 2);
                                        sf.spec_flag = "dd";
                                    }
                                    resultPrice2 = inQty;
                                }
                                else if (sf.vip_price < sf.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(sf, sf.vip_price, rmPlanIR.plan_no, 2);
                                }
                            }
                        }
                    }
                    inQty = inQty - resultPrice2;
                }
                // The clone is appended only after the outer loop over listSaleFlow has finished.
                if (newCurSale != null)
                {
                    PromotionHelper.ResetSaleflow(newCurSale);
                    listSaleFlow.Add(newCurSale);
                    newCurSale = null;
                }
            }

            // When the current row is marked "N", the method returns false. Everything priced by
            // the range and item passes above stays on the rows.
            if (curSale.promote_flag.Equals("N"))
            {
                return false;
            }
            resultPrice = 0;
            promQty = 0;
            t_rm_plan_master rmPlanIC = lstPlan.Find(a => a.range_flag == "I" && a.Buy_Item.ToUpper() == curSale.item_no.ToUpper());
            if (rmPlanIC != null)
            {
                foreach (t_rm_saleflow sf in listSaleFlow)
                {
                    if (sf.sell_way == "C")
                    {
                        continue;
                    }


                    if (sf.promote_flag.Equals("N"))
                    {
                        continue;
                    }

                    if (spCont.SParam.ProductId == "hbposv10" && spCont.SParam.IsUnenDisNodis && sf.en_dis != "1")
                    {
                        continue;
                    }

                    if (rmPlanIC.VipNew_Flag == "1" && !CheckVipnewFlag(cardId, "I", rmPlanIC.plan_no))
                    {
                        continue;
                    }
                    // Every non-"C", promotable row of the current item is handled, matched by
                    // case-insensitive item number.
                    if (sf.item_no.ToUpper().Equals(curSale.item_no.ToUpper()))
                    {
                        resultPrice = sf.source_price * rmPlanIC.Result_Price;                        
                        if (byVipPrice && rmPlanIC.Multiple_Flag.Equals("1"))
                        {
                            SixPriceNew = sf.source_vip_price * rmPlanIC.Result_Price;
                            if (SixPriceNew < resultPrice)
                            {
                                resultPrice = SixPriceNew;
                            }
                        }
                        // For a new-member plan this final pass only updates promQty and inQty; no
                        // price is written. An ordinary plan reprices the row whenever its result
                        // is lower.
                        if (rmPlanIC.VipNew_Flag == "1")
                        {
                            promQty += sf.sale_qnty;
                            inQty = rmPlanIC.VipnewInqty;
                        }
                        else if (resultPrice < sf.sale_price)
                        {
                            PromotionHelper.SetResultToSaleflow(sf, resultPrice, rmPlanIC.plan_no, 2);
                            sf.spec_flag = "dd";
                        }

                    }
                }
            }
            // True means the current row allowed promotion. It does not report whether any price
            // changed.
            return true;
        }
        #endregion

        /// <summary>
        /// 判断商品是否在促销方案的范围内
        /// </summary>
        /// <param name="plan"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool CheckItemRange(t_rm_plan_master plan, t_rm_saleflow item, string vipType, System.Data.DataTable specPriceDt = null)
        {
            //专柜商品不享受促销
            if (spCont.SParam.IsPsNoPu)
            {
                // When IsPsNoPu is on, items that have counter-price rows get no promotion. A
                // caller-supplied specPriceDt is searched with DataTable.Select, with single
                // quotes doubled as that expression syntax requires and a null item_no searched as
                // an empty string.
                if (specPriceDt != null)
                {
                    if (specPriceDt.Select("item_no = '" + (item.item_no ?? "").Replace("'", "''") + "'").Length > 0)
                    {
                        return false;
                    }
                }
                else
                {
                    // With no table passed in, the lookup uses the stock number, the item, the
                    // current time of day as HH:mm:ss and the member type. It goes to the server
                    // data access when connected and IsItemQLocal is off, and to the local one
                    // otherwise.
                    string bilTime = DateTime.Now.ToString("HH:mm:ss");
                    DataTable dtPSPrice = new DataTable();
                    if (spCont.SParam.SGConn.IsConnectServer && !spCont.SParam.IsItemQLocal)
                    {
                        dtPSPrice = spCont.SParam.SGConn.ServerDal.GetPSPrice(spCont.SParam.StockNo, item.item_no, bilTime, vipType);
                    }
                    else
                    {
                        dtPSPrice = spCont.SParam.SGConn.LocalDal.GetPSPrice(spCont.SParam.StockNo, item.item_no, bilTime, vipType);
                    }
                    // Any returned row excludes the item; a null or empty result lets the checks
                    // go on to the plan's item lists.
                    if (dtPSPrice != null && dtPSPrice.Rows.Count > 0)
                    {
                        return false;
                    }
                }
            }


            //判断商品是否在禁打折范围
            if (plan.ExtItems != null && plan.ExtItems.Contains(item.item_no.Trim()))
            {
                // ExtItems is checked before OnlItems, so an item in both lists is rejected. Item
                // numbers are trimmed before lookup, and a null list places no restriction.
                return false;
            }
            //判断商品是否在打折范围中
            if (plan.OnlItems != null && plan.OnlItems.Count > 0 && !plan.OnlItems.Contains(item.item_no.Trim()))
            {
                return false;
            }
            // The item is in range when no exclusion applies and OnlItems is null, empty or
            // contains it.
            return true;
        }

        /// <summary>
        /// Returns true only when cardId is not empty, the server is connected, and the server's
        /// check for this card, range and plan returns something other than the card id itself.
        /// Offline it always returns false, so new-member plans never apply without a server
        /// connection.
        /// </summary>
        private bool CheckVipnewFlag(string cardId, string range, string rangeitem)
        {
            if (cardId == string.Empty)
            {
                return false;
            }
            if (spCont.SParam.SGConn.IsConnectServer)
            {
                object obD = spCont.SParam.SGConn.ServerDal.CheckVipisnew(cardId, range, rangeitem);
                // The server result is converted to a string with SISString.TryStr; a value equal
                // to cardId makes the check fail.
                if (SISString.TryStr(obD) == cardId)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The context is obtained once, when the instance is built. Its SParam settings and data
        /// access objects are then read on each call, so a change made there is seen by later
        /// calls.
        /// </summary>
        SpContext spCont = SpContext.GetMcContext();
    }
}
