/*
 * Applies a fixed special-price ("PS") promotion to the sale lines of the item just added or
 * reduced, reading its limit quantity from parameter T2 and its price from R1. The add path walks
 * every sale line, works out each line's promotional price, records the plan in the line's
 * ListPlan, and prices lines at that price until the limit quantity is used up. When a line would
 * exceed the remaining limit, it is split into a promoted part and a part that stays unpromoted or
 * is handed to PubAssistanceFunc.RollBackLast. The reduce path repeats the limit accounting and
 * splitting through SetResultToSaleflow. Both paths edit listSaleFlow in place while iterating, so
 * inserted lines shift the loop index.
 */
using System;
using System.Collections.Generic;
using PubPromotionFunc.Commen;
using EVMETOR.MODEL;

namespace PubPromotionFunc.Promotion
{
    public static class PSPromotion
    {
        /// <summary>
        /// Returns false without touching any line when the plan's range_flag is not "I" or R1 is
        /// zero; otherwise returns true after the pass. limitQty counts down across the whole pass,
        /// so earlier lines in listSaleFlow get the promoted quantity before later ones.
        /// </summary>
        public static bool ExecResultOfAddForPS(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, List<GroupModel> listSupcust, GroupModel itemModel, t_rm_saleflow curSale, t_rm_plan_master planModel, List<t_rm_saleflow> alllistSaleFlow)
        {
            if (planModel.range_flag != "I")
            {
                return false;
            }

            string itemNo = curSale.item_no;
            bool unlimited = false;
            // A missing or zero T2 is treated as no limit: 999999 is used as the quantity and the
            // unlimited flag drives the diagnostic log at the end.
            decimal limitQty = planModel.DicParm.ContainsKey("T2") ? SIString.TryDec(planModel.DicParm["T2"]) : 0m;
            decimal specialPrice = planModel.DicParm.ContainsKey("R1") ? SIString.TryDec(planModel.DicParm["R1"]) : 0m;
            if (specialPrice == 0m)
            {
                return false;
            }
            if (limitQty == 0m)
            {
                limitQty = 999999m;
                unlimited = true;
            }

            for (int index = 0; index < listSaleFlow.Count; index++)
            {
                bool barcodeMatched = false;
                t_rm_saleflow sale = listSaleFlow[index];
                // Zero-priced lines and lines with Gift_type "1" never take this promotion and do
                // not consume the limit.
                if (sale.sale_price == 0m || sale.Gift_type == "1")
                {
                    continue;
                }
                // In fresh-rule mode these barcode kinds and the "vs" split lines are left
                // untouched by this path.
                if (RetailGlobal.PosFreshRuleMode
                    && (sale.BarcodeType == EnumBarcodeType.PackageCode
                        || (!RetailGlobal.IsEsCalQty && sale.IsFreshItem && sale.BarcodeType == EnumBarcodeType.AmountCode)
                        || sale.spec_flag == "vs"
                        || sale.isQtySplitVS))
                {
                    continue;
                }
                if (!PubAssistanceFunc.CheckProYearSeason(planModel, sale)
                    || !PubAssistanceFunc.CheckExcludeItem(planModel, sale)
                    || !SIString.CheckString(sale.item_no, itemNo))
                {
                    continue;
                }

                // A PS plan with other_para exactly "1" gives the special price only to the
                // barcodes listed in BarDcm; other barcodes of the item keep their own sale price.
                bool barcodePlan = planModel.rule_no == "PS" && planModel.other_para == "1";
                t_rm_plan_master_extend planExtend = new t_rm_plan_master_extend();
                planExtend.PlanModel = planModel;
                if (barcodePlan)
                {
                    barcodeMatched = MatchBarcode(planModel, sale, specialPrice, sale.sale_price, planExtend);
                }
                else if (RetailGlobal.PlanPsCardTypeDis && planModel.rule_no == "PS" && planModel.other_para.IndexOf("/") >= 0)
                {
                    int slash = planModel.other_para.IndexOf("/");
                    bool byBarcode = planModel.other_para.Substring(0, slash).Equals("1");
                    if (byBarcode)
                    {
                        barcodeMatched = MatchBarcode(planModel, sale, specialPrice, sale.sale_price, planExtend);
                    }
                    bool byCard = planModel.other_para.Substring(slash + 1, 1).Equals("1");
                    if (byCard && !string.IsNullOrEmpty(sale.card_no))
                    {
                        decimal vipDiscount = RetailGlobal.Bll.GetVipInfoDis(sale.card_no);
                        if (byBarcode)
                        {
                            planExtend.has_spe_price = planExtend.has_spe_price * vipDiscount;
                        }
                        else
                        {
                            planExtend.has_spe_price = specialPrice * vipDiscount;
                        }
                    }
                    // Falls back to the plain special price when neither switch produced a price,
                    // so the line is never priced at zero by this branch.
                    if (planExtend.has_spe_price == 0m)
                    {
                        planExtend.has_spe_price = specialPrice;
                    }
                }
                else
                {
                    planExtend.has_spe_price = specialPrice;
                }

                // PlanExist returning a negative value means the plan is not in the list yet, so
                // it is added once per line.
                if (PubAssistanceFunc.PlanExist(sale.ListPlan, planExtend) < 0)
                {
                    sale.ListPlan.Add(planExtend);
                }

                // A line already at or below the promo price only needs work when this same plan
                // set it. A cheaper price from another plan is left alone and does not consume the
                // limit.
                if (sale.sale_price <= planExtend.has_spe_price)
                {
                    if (sale.CurPlan == null || sale.CurPlan.PlanModel.plan_no != planModel.plan_no)
                    {
                        continue;
                    }
                    if (sale.CurPlan.PlanModel.rule_no == planModel.rule_no && limitQty > 0m)
                    {
                        // Splitting example: quantity 5 with limit 3 inserts a promoted 3-unit
                        // line in front and leaves 2 units at source price. The index++ plus the
                        // loop's increment then skips past both lines.
                        if (sale.sale_qnty > limitQty)
                        {
                            t_rm_saleflow splitSale = sale.Clone() as t_rm_saleflow;
                            splitSale.sale_qnty = limitQty;
                            PubAssistanceFunc.SetResultToSaleflow(planExtend.PlanModel, splitSale, planExtend.has_spe_price, null);
                            // Outside fresh-rule mode the split line needs its own flow id and
                            // guid. In fresh-rule mode it instead carries its own barcode quantity
                            // and amount.
                            if (!RetailGlobal.PosFreshRuleMode)
                            {
                                splitSale.flow_id = PubAssistanceFunc.GetMaxFlowId(listSaleFlow);
                                splitSale.FreshGuid = Guid.NewGuid().ToString();
                            }
                            else
                            {
                                splitSale.BarcodeQty = splitSale.sale_qnty;
                                splitSale.BarcodeAmt = splitSale.source_money;
                            }
                            listSaleFlow.Insert(index, splitSale);
                            index++;

                            sale.sale_price = sale.source_price;
                            sale.sale_qnty = sale.sale_qnty - limitQty;
                            sale.spec_flag = string.Empty;
                            RefreshAmounts(sale);
                            limitQty = 0m;
                            continue;
                        }
                        // A barcode-plan line whose barcode matched simply consumes the limit.
                        // Unmatched barcode lines fall through to the general handling below.
                        if (barcodePlan && barcodeMatched)
                        {
                            limitQty -= sale.sale_qnty;
                            continue;
                        }
                    }
                }

                // Lines flagged "pc" are skipped before any limit accounting.
                if (sale.spec_flag == "pc")
                {
                    continue;
                }

                if (limitQty > 0m)
                {
                    // For amount-coded fresh items the quantity is rebuilt from the barcode
                    // amount. For example, an amount of 12.00 at a rounded unit price of 4.00
                    // gives 3 units.
                    if (RetailGlobal.PosFreshRuleMode && RetailGlobal.IsEsCalQty && sale.IsFreshItem && sale.BarcodeType == EnumBarcodeType.AmountCode)
                    {
                        decimal unitPrice = RoundAmt(sale.source_price);
                        sale.sale_qnty = sale.BarcodeAmt / unitPrice;
                    }

                    if (sale.sale_qnty <= limitQty)
                    {
                        // Barcode-plan lines whose barcode did not match take no share of the
                        // limit.
                        if (!barcodePlan || barcodeMatched)
                        {
                            limitQty -= sale.sale_qnty;
                        }
                    }
                    else
                    {
                        // The line exceeds the remaining limit, so it is cut in two. The remainder
                        // goes into a clone appended at the end, and this line keeps exactly
                        // limitQty units.
                        string freshGuid = Guid.NewGuid().ToString();
                        if (sale.CurPlan == null)
                        {
                            PubAssistanceFunc.RollBackLast(listSaleFlow, allModel, listCls, listBrand, listSupcust, itemModel, sale, true);
                        }
                        sale.FreshGuid = freshGuid;

                        t_rm_saleflow restSale = sale.Clone() as t_rm_saleflow;
                        restSale.flow_id = PubAssistanceFunc.GetMaxFlowId(listSaleFlow);
                        // For example, 5 units with 2 left in the limit leave 3 units on restSale
                        // and 2 on this line.
                        restSale.sale_qnty = sale.sale_qnty - limitQty;
                        RefreshAmounts(restSale);
                        // The appended remainder is visited later, after the lines already in the
                        // list.
                        listSaleFlow.Insert(listSaleFlow.Count, restSale);
                        // The remainder is tied to this plan's price before RollBackLast runs on
                        // it, and its amounts are recomputed from its own prices afterwards.
                        if (restSale.CurPlan.has_spe_price != planExtend.has_spe_price)
                        {
                            restSale.CurPlan = planExtend;
                        }
                        PubAssistanceFunc.RollBackLast(listSaleFlow, allModel, listCls, listBrand, listSupcust, itemModel, restSale, true);
                        restSale.spec_flag = string.Empty;
                        restSale.source_money = RoundAmt(restSale.source_price * restSale.sale_qnty);
                        restSale.sale_money = RoundAmt(restSale.sale_price * restSale.sale_qnty);
                        restSale.pref_amt = RoundAmt((restSale.source_price - restSale.sale_price) * restSale.sale_qnty);

                        sale.sale_qnty = limitQty;
                        RefreshAmounts(sale);
                        // The limit is now spent, so every later line of the item goes through the
                        // exhausted branch.
                        limitQty = 0m;
                    }

                    decimal promoPrice = RoundAmt(planExtend.has_spe_price);
                    // The promo price is applied only when it does not raise the line's price. A
                    // line already cheaper keeps its price unless its current plan is a "DM" plan;
                    // otherwise it is passed to RollBackLast.
                    if (sale.sale_price >= promoPrice)
                    {
                        sale.spec_flag = string.Empty;
                        sale.sale_price = promoPrice;
                        sale.sale_money = RoundAmt(sale.sale_price * sale.sale_qnty);
                        sale.source_money = RoundAmt(sale.source_price * sale.sale_qnty);
                        sale.CurPlan = planExtend;
                        // Any gift certificate number on the line is cleared when the special
                        // price takes over.
                        sale.giftcert_no = "";
                    }
                    else if (sale.CurPlan == null || sale.CurPlan.PlanModel == null || !sale.CurPlan.PlanModel.plan_no.Contains("DM"))
                    {
                        if (sale.CurPlan == null || sale.CurPlan.has_spe_price != planExtend.has_spe_price)
                        {
                            sale.CurPlan = planExtend;
                        }
                        PubAssistanceFunc.RollBackLast(listSaleFlow, allModel, listCls, listBrand, listSupcust, itemModel, sale, true);
                    }
                }
                else
                {
                    // With the limit used up, lines with no current plan go back to their rounded
                    // source price. Lines under a non-"DM" plan are handed to RollBackLast with
                    // this plan attached.
                    if (PubAssistanceFunc.PlanExist(sale.ListPlan, planExtend) < 0)
                    {
                        sale.ListPlan.Add(planExtend);
                    }
                    if (sale.CurPlan == null)
                    {
                        sale.sale_price = RoundAmt(sale.source_price);
                    }
                    else if (sale.CurPlan.PlanModel == null || !sale.CurPlan.PlanModel.plan_no.Contains("DM"))
                    {
                        if (sale.CurPlan.has_spe_price != planExtend.has_spe_price)
                        {
                            sale.CurPlan = planExtend;
                        }
                        PubAssistanceFunc.RollBackLast(listSaleFlow, allModel, listCls, listBrand, listSupcust, itemModel, sale, true);
                    }
                }
            }

            // Diagnostic only: with no limit configured, the last line should not still be at full
            // source price when the line before it is this item, so that case is written to the
            // error log.
            if (unlimited && listSaleFlow.Count >= 2 && itemNo == listSaleFlow[listSaleFlow.Count - 2].item_no)
            {
                t_rm_saleflow lastSale = listSaleFlow[listSaleFlow.Count - 1];
                if (lastSale.sale_price == lastSale.source_price)
                {
                    string message = "perlimitQty:" + limitQty.ToString() + ";item:" + itemNo + ";sale_price:" + lastSale.sale_price + ";source_price:" + lastSale.source_price;
                    Gfunc.WriteErrorLog(message);
                }
            }
            return true;
        }

        /// <summary>
        /// Reprices the matching item's lines against the same T2/R1 parameters and always returns
        /// false. A zero or missing T2 gives a limit of 9999 here, and a missing R1 leaves the
        /// special price at zero.
        /// </summary>
        public static bool ExecResultOfReduceForPS(List<t_rm_saleflow> listSaleFlow, t_rm_saleflow curSale, t_rm_plan_master master)
        {
            decimal limitQty = 0m;
            if (master.DicParm.ContainsKey("T2"))
            {
                limitQty = SIString.TryDec(master.DicParm["T2"]);
            }
            if (limitQty == 0m)
            {
                limitQty = 9999m;
            }
            decimal specialPrice = 0m;
            if (master.DicParm.ContainsKey("R1"))
            {
                specialPrice = SIString.TryDec(master.DicParm["R1"]);
            }

            for (int index = 0; index < listSaleFlow.Count; index++)
            {
                bool barcodeMatched = false;
                t_rm_saleflow sale = listSaleFlow[index];
                if (sale.sale_price == 0m || sale.Gift_type == "1")
                {
                    continue;
                }
                if (RetailGlobal.PosFreshRuleMode && sale.BarcodeType == EnumBarcodeType.PackageCode)
                {
                    continue;
                }
                // Once limitQty reaches zero, every further line is skipped, so lines beyond the
                // limit keep whatever price they have.
                if (!PubAssistanceFunc.CheckPromotionItem(master, sale)
                    || !SIString.CheckString(sale.item_no, curSale.item_no)
                    || limitQty <= 0m)
                {
                    continue;
                }

                // With PromPSFirst on, a line currently under a "DD" plan is repriced here even if
                // it is already at or below the special price. Otherwise such cheap lines only
                // consume the limit.
                bool keepDdFirst = RetailGlobal.PromPSFirst && sale.CurPlan != null && sale.CurPlan.PlanModel != null && sale.CurPlan.PlanModel.rule_no == "DD";
                if (!keepDdFirst && sale.sale_price <= specialPrice)
                {
                    limitQty -= sale.sale_qnty;
                    continue;
                }

                bool barcodePlan = master.rule_no == "PS" && master.other_para == "1";
                t_rm_plan_master_extend planExtend = new t_rm_plan_master_extend();
                planExtend.PlanModel = master;
                if (barcodePlan)
                {
                    // In the reduce path an unmatched barcode falls back to the line's source
                    // price rather than its current sale price.
                    barcodeMatched = MatchBarcode(master, sale, specialPrice, sale.source_price, planExtend);
                }
                else
                {
                    planExtend.has_spe_price = specialPrice;
                }

                if (PubAssistanceFunc.PlanExist(sale.ListPlan, planExtend) < 0)
                {
                    sale.ListPlan.Add(planExtend);
                }

                // Amount-coded fresh items without quantity calculation get the plan recorded in
                // ListPlan but are not repriced or counted.
                if (RetailGlobal.PosFreshRuleMode && !RetailGlobal.IsEsCalQty && sale.IsFreshItem && sale.BarcodeType == EnumBarcodeType.AmountCode)
                {
                    continue;
                }

                // The split works as in the add path: the promoted part of limitQty units is
                // inserted before the line, and the original keeps the rest.
                if (limitQty < sale.sale_qnty)
                {
                    t_rm_saleflow splitSale = sale.Clone() as t_rm_saleflow;
                    if (!RetailGlobal.PosFreshRuleMode)
                    {
                        splitSale.FreshGuid = Guid.NewGuid().ToString();
                        splitSale.flow_id = PubAssistanceFunc.GetMaxFlowId(listSaleFlow);
                    }
                    splitSale.sale_qnty = limitQty;
                    PubAssistanceFunc.SetResultToSaleflow(planExtend.PlanModel, splitSale, planExtend.has_spe_price, null);
                    listSaleFlow.Insert(index, splitSale);
                    index++;
                    // The barcode amount and quantity are set from the split line's values after
                    // SetResultToSaleflow has filled them in.
                    if (RetailGlobal.PosFreshRuleMode)
                    {
                        splitSale.BarcodeAmt = splitSale.source_money;
                        splitSale.BarcodeQty = splitSale.sale_qnty;
                    }

                    sale.sale_qnty = sale.sale_qnty - limitQty;
                    sale.spec_flag = string.Empty;
                    RefreshAmounts(sale);
                    limitQty = 0m;
                }
                else
                {
                    PubAssistanceFunc.SetResultToSaleflow(planExtend.PlanModel, sale, planExtend.has_spe_price, null);
                    // As in the add path, unmatched barcode lines do not reduce the limit.
                    if (!barcodePlan || barcodeMatched)
                    {
                        limitQty -= sale.sale_qnty;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Scans BarDcm for an entry matching both item number and barcode. On a match it sets the
        /// special price and returns true. Each non-matching entry sets otherPrice, so with an
        /// empty BarDcm has_spe_price is not touched.
        /// </summary>
        private static bool MatchBarcode(t_rm_plan_master plan, t_rm_saleflow sale, decimal specialPrice, decimal otherPrice, t_rm_plan_master_extend planExtend)
        {
            foreach (PalnBarCode barCode in plan.BarDcm)
            {
                if (sale.item_no == barCode.item_no && sale.item_barcode == barCode.BarCode)
                {
                    planExtend.has_spe_price = specialPrice;
                    return true;
                }
                planExtend.has_spe_price = otherPrice;
            }
            return false;
        }

        /// <summary>
        /// Recomputes sale and source money from the current price and quantity. In fresh-rule mode
        /// it also keeps the barcode quantity and amount in step with them.
        /// </summary>
        private static void RefreshAmounts(t_rm_saleflow sale)
        {
            sale.sale_money = RoundAmt(sale.sale_price * sale.sale_qnty);
            sale.source_money = RoundAmt(sale.source_price * sale.sale_qnty);
            if (RetailGlobal.PosFreshRuleMode)
            {
                sale.BarcodeQty = sale.sale_qnty;
                sale.BarcodeAmt = sale.source_money;
            }
        }

        /// <summary>
        /// Takes the decimal places from the second character of PosSaleAmtPointF; a setting whose
        /// second character is "2" rounds 3.456 to 3.46. Math.Round uses its default midpoint
        /// rounding here.
        /// </summary>
        private static decimal RoundAmt(decimal value)
        {
            return Math.Round(value, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
        }
    }
}
