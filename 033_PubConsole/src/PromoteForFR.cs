/*
 * Applies a spend-and-reduce promotion across a product range. ExecResultFR first collects the
 * lines that pass the plan's filters and totals their source amounts. It then derives a multiplier
 * and the fraction of each price to keep, and prices the collected lines. A final pass pushes any
 * gap between the wanted and the achieved reduction onto the first lines that can absorb it. For
 * rules MR and MS, brand and class checks go through PromotionHelper.IsExists instead of a prefix
 * test.
 */
using System;
using System.Collections.Generic;
using PubModel;
using PubApp.Helper;

namespace PubConsole
{
    /// <summary>
    /// 通过已知促销结果价，反推商品原价判断是否符合规则
    /// 第二次符合（满减额）   满商品区域
    /// </summary>
    public class PromoteForFR
    {
        private SpContext spCont = SpContext.GetMcContext();

        public bool ExecResultFR(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master master)
        {
            decimal allowSalePrice = master.Result_Price; //促销后商品价格
            decimal currSaletPrice = 0;//当前满金额
            decimal currResultPrice = 0;
            decimal allSaleAmt = master.AllSaleAmt;
            // rangeAmt is the plan's SaleAmt, the base in current-price mode; rangeamt below is
            // summed from the matched lines and is the base in original-price mode.
            decimal rangeAmt = master.SaleAmt;
            decimal currAmount = 0; //当前金额
            decimal rangeamt = 0;

            // Only lines collected here, in list order, are priced and adjusted later.
            List<t_rm_saleflow> rangeSaleflow = new List<t_rm_saleflow>();//符合的商品
            foreach (t_rm_saleflow saleflow in listSaleFlow)
            {//计算         
                // B lines are collected here and counted into rangeamt, but skipped when pricing
                // and adjusting.
                if ( saleflow.sell_way != "C" && !saleflow.is_sale_gift)
                {
                    if (!spCont.SParam.IsSpePriceJoinFull && saleflow.sale_price < saleflow.source_price && saleflow.IsPrefer)
                    {
                        continue;
                    }
                    if (!saleflow.promote_flag.Equals("N"))
                    {
                        if(master.OnlItems.Count > 0 && !master.OnlItems.Contains(saleflow.item_no.Trim()))
                        {
                            continue;
                        }
                        if(master.ExtItems.Count > 0 && master.ExtItems.Contains(saleflow.item_no.Trim()))
                        {
                            continue;
                        }
                        
                        if (master.range_flag == "A")
                        {//全部
                        }
                        else if (master.range_flag == "B")
                        {
                            if(master.rule_no.Equals("MR") || master.rule_no.Equals("MS"))
                            {
                                if (!PromotionHelper.IsExists(saleflow.item_brand, master.Buy_Item))
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (!saleflow.item_brand.ToUpper().StartsWith(master.Buy_Item.ToUpper()))
                                {
                                    continue;
                                }
                            }
                        }
                        else if (master.range_flag == "C")
                        {
                            if(master.rule_no.Equals("MR") || master.rule_no.Equals("MS"))
                            {
                                if (!PromotionHelper.IsExists(saleflow.item_clsno, master.Buy_Item))
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (!saleflow.item_clsno.ToUpper().StartsWith(master.Buy_Item.ToUpper()))
                                {
                                    continue;
                                }
                            }
                        }
                        else if (master.range_flag == "I")
                        {
                            if (!saleflow.item_no.ToUpper().Equals(master.Buy_Item.ToUpper()))
                                {
                                    continue;
                                }
                        }
                        else if (master.range_flag == "M")
                        {
                            if (master.cross_flag == "1")//交叉
                            {
                                if (!PromotionHelper.IsExistsForCrossCB(master.DtMixRange, saleflow.item_clsno, saleflow.item_brand))
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (!PromotionHelper.IsExists(master.DtMixRange,saleflow.item_clsno, saleflow.item_brand))
                                {
                                    continue;
                                }
                            }
                        }
                        // Summed at source prices whichever mode applies.
                        rangeamt += saleflow.source_money;
                        rangeSaleflow.Add(saleflow);
                    }
                }
            }

            int eachTimes = 1;//几份
            // Rules FS and MS, or Multiple_Flag 1, multiply the reduction by whole multiples of
            // the threshold. allSaleAmt 250 over Buy_Qty_Money 100 truncates to 2, so Result_Price
            // 30 becomes 60. Original-price mode counts the multiples in rangeamt instead.
            if (master.rule_no == "FS" || master.rule_no == "MS" || master.Multiple_Flag.Trim().Equals("1"))
            {//多少送多少    倍数计算
                eachTimes = (int)(allSaleAmt / master.Buy_Qty_Money);
                if ((master.pub_flag && spCont.SParam.IsPromotionSourceCx) || (!master.pub_flag && master.orgi_compute))
                {
                    eachTimes = (int)(rangeamt / master.Buy_Qty_Money);
                }
                // With no full multiple the single reduction stays.
                if (eachTimes > 0)
                {
                    allowSalePrice = allowSalePrice * eachTimes;
                }
            }
            

            // Only master.SaleAmt is checked here; in original-price mode the divisor is rangeamt,
            // which is checked just before its division.
            if (rangeAmt <= 0)
            {
                return false;
            }

            // Fraction kept: base 300 and reduction 60 give 0.8.
            decimal saleAmt = 0;
            if ((master.pub_flag && spCont.SParam.IsPromotionSourceCx) || (!master.pub_flag && master.orgi_compute))
            {
                if (rangeamt <= 0)
                {
                    return false;
                }
                saleAmt = 1 - (allowSalePrice / rangeamt);
            }
            else
            {
                saleAmt = 1 - (allowSalePrice / rangeAmt);
            }
            // A reduction above the base gives a fraction below 0 and rejects the plan rather than
            // clamping it. A reduction of zero or less is rejected as well.
            if (saleAmt < 0 || saleAmt >= 1)
            {
                return false;
            }

            //第二次
            string spFlag = master.rule_no.ToLower();
            // Every collected line except sell_way B is repriced and tagged with the rule in lower
            // case.
            foreach (t_rm_saleflow saleflow in rangeSaleflow)
            {//计算
                if (saleflow.sell_way != "B")
                {
                    if ((master.pub_flag && spCont.SParam.IsPromotionSourceCx) || (!master.pub_flag && master.orgi_compute))
                    {
                        currAmount = saleflow.source_money;
                        currResultPrice = saleflow.source_price * saleAmt;
                    }
                    else
                    {
                        currAmount = saleflow.sale_money;
                        currResultPrice = saleflow.sale_price * saleAmt;
                    }

                    PromotionHelper.SetResultToSaleflow(saleflow, currResultPrice, master.plan_no, 2);
                    saleflow.spec_flag = spFlag;

                    // Achieved reduction is the pre-pricing total minus sale_money read after
                    // PromotionHelper.SetResultToSaleflow.
                    currSaletPrice += currAmount - saleflow.sale_money;
                }
            }
            //调整差额
            decimal diffMoney = allowSalePrice - currSaletPrice;
            // A line whose total exceeds the remaining gap absorbs all of it and ends the pass.
            // Otherwise the line is zeroed and the gap shrinks. A gap of 5 over lines of 3 and 10
            // leaves 0 and 8.
            if (diffMoney != 0)
            {
                foreach (t_rm_saleflow saleflow in rangeSaleflow)
                {//计算
                    if (saleflow.sell_way != "B")
                    {
                        if (saleflow.sale_money > diffMoney)
                        {//够减少的差额
                            saleflow.sale_money -= diffMoney;
                            saleflow.sale_price = saleflow.sale_money / saleflow.sale_qnty;
                            saleflow.pref_amt = (saleflow.source_price - saleflow.sale_price) * saleflow.sale_qnty;
                            saleflow.spec_flag = spFlag;
                            break;
                        }
                        else
                        {
                            if (saleflow.sale_money == 0)
                            {
                                continue;
                            }

                            diffMoney -= saleflow.sale_money;
                            saleflow.sale_money = 0;
                            saleflow.sale_price = saleflow.sale_money / saleflow.sale_qnty;
                            saleflow.pref_amt = (saleflow.source_price - saleflow.sale_price) * saleflow.sale_qnty;
                            saleflow.spec_flag = spFlag;
                            if (diffMoney <= 0)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            return true;
        }
    }
}
