/*
 * Applies a spend-and-reduce promotion to one plan's sale lines by spreading the plan's reduction
 * amount over the matching lines in proportion to their prices. ExecResultFM first picks a base
 * amount, either original or current prices depending on plan and context flags, and a bundle
 * multiplier. It turns the reduction into the fraction of each price to keep and reprices every
 * matching line. A second pass over the same lines moves any gap between the wanted and the
 * achieved reduction onto the first lines that can absorb it. IsExists and IsExistsForCrossCB test
 * a line's class and brand against the plan's mixed-range table.
 */
using System;
using System.Collections.Generic;
using PubModel;
using PubApp.Helper;

namespace PubConsole
{
    /// <summary>
    /// 通过已知促销结果价，反推商品原价判断是否符合规则
    /// 第二次符合（满减额）   满商品  特效
    /// </summary>
    public class PromoteForFM
    {
        /// <summary>
        /// Context whose SParam flags decide whether original prices drive the calculation and
        /// whether lines already on a preferential price may join; it is only read in this class.
        /// </summary>
        private SpContext spCont = SpContext.GetMcContext();

        /// <summary>
        /// Returns false without touching any line when the base is not positive or there is
        /// nothing to take off. Otherwise it updates the matching lines in listSaleFlow and returns
        /// true, even when no line matched.
        /// </summary>
        public bool ExecResultFM(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master master)
        {
            decimal allowSalePrice = master.Result_Price; //促销后商品价格
            decimal currSaletPrice = 0;//当前满金额
            decimal currResultPrice = 0;
            decimal allSaleAmt = master.AllSaleAmt;
            decimal currAmount = 0; //当前金额

            decimal saleAmt = 0;
            decimal beginSaleAmt = 0;
            int eachTimes = 1;//几份

            // Original-price mode is a published plan with IsPromotionSourceCx set, or an
            // unpublished plan with orgi_compute set. Every other combination uses current sale
            // amounts, and the same test recurs per line below.
            if ((master.pub_flag && spCont.SParam.IsPromotionSourceCx) || (!master.pub_flag && master.orgi_compute))
            {
                beginSaleAmt = master.SourceAmt;//原价
            }
            else
            {
                beginSaleAmt = master.SaleAmt;
            }

            // A zero or negative base cannot yield a usable fraction, so the plan is rejected.
            if (beginSaleAmt <= 0)
            {
                return false;
            }

            if (master.Multiple_Flag == "1")
            {//打包计算多少份
                // Whole bundles bought; the cast truncates, so SaleQty 7 with Buy_Qty_Money 3
                // gives 2.
                eachTimes = (int)(master.SaleQty / master.Buy_Qty_Money);
                // For member-only plans with a positive per-member cap, the bundle count is
                // lowered to that cap: VipnewInqty 1 turns 2 bundles into 1.
                if (master.VipNew_Flag == "1" && master.VipnewInqty > 0 && eachTimes > 0 && eachTimes > master.VipnewInqty)
                {
                    eachTimes = decimal.ToInt32(master.VipnewInqty);
                }
            }
            // A count of zero leaves the single reduction as it is rather than zeroing it.
            // Result_Price 50 with 2 bundles gives a total reduction of 100.
            if (eachTimes > 0)
            {
                allowSalePrice = allowSalePrice * eachTimes;
            }


            // Fraction of each price that remains: base 200 and reduction 50 give 0.75, so an 80
            // line is priced at 60.
            saleAmt = 1 - (allowSalePrice / beginSaleAmt);
            // A reduction of zero or less gives 1 or more, so nothing is taken off and the plan
            // does not apply.
            if (saleAmt >= 1)
            {
                return false;
            }

            // A reduction larger than the base would give negative prices, so the fraction is
            // clamped and every matching line becomes free.
            if (saleAmt < 0)
            {
                saleAmt = 0;
            }
            // First pass prices each line that passes these filters. The adjustment pass repeats
            // the same filters, so a change to one must be made in both.
            foreach (t_rm_saleflow saleflow in listSaleFlow)
            {//计算
                if (saleflow.sell_way != "C" && saleflow.sell_way != "B" && !saleflow.is_sale_gift)
                {
                    // Unless the context lets special prices join, a preferential line already
                    // sold below its source price is left alone.
                    if (!spCont.SParam.IsSpePriceJoinFull && saleflow.sale_price < saleflow.source_price && saleflow.IsPrefer)
                    {
                        continue;
                    }
                    if (!saleflow.promote_flag.Equals("N"))
                    {
                        // A non-empty include list restricts the plan to the listed item numbers,
                        // trimmed before lookup; the exclude list then drops listed items.
                        if (master.OnlItems.Count > 0 && !master.OnlItems.Contains(saleflow.item_no.Trim()))
                        {
                            continue;
                        }
                        if (master.ExtItems.Count > 0 && master.ExtItems.Contains(saleflow.item_no.Trim()))
                        {
                            continue;
                        }

                        if (master.range_flag == "A")
                        {//全部
                        }
                        else if (master.range_flag == "B")
                        {
                            if (!saleflow.item_brand.ToUpper().StartsWith(master.Buy_Item.ToUpper()))
                            {
                                continue;
                            }
                        }
                        else if (master.range_flag == "C")
                        {
                            if (!saleflow.item_clsno.ToUpper().StartsWith(master.Buy_Item.ToUpper()))
                            {
                                continue;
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
                            // With cross_flag 1 a line needs both a class and a brand match;
                            // otherwise either one is enough.
                            if (master.cross_flag == "1")//交叉
                            {
                                if (!IsExistsForCrossCB(master.DtMixRange, saleflow.item_clsno, saleflow.item_brand))
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (!IsExists(master.DtMixRange, saleflow.item_clsno, saleflow.item_brand))
                                {
                                    continue;
                                }
                            }
                        }
                        // currAmount is the line total before pricing, and currResultPrice is the
                        // new unit price from the same base, e.g. source_price 80 times 0.75 gives
                        // 60.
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
                        // The line's sale_money read after this call is taken as its priced total.
                        PromotionHelper.SetResultToSaleflow(saleflow, currResultPrice, master.plan_no, 2);
                        saleflow.spec_flag = master.rule_no.ToLower();

                        // Sums the reduction actually achieved, the pre-pricing total minus the
                        // priced sale_money, for comparison with allowSalePrice.
                        currSaletPrice += currAmount - saleflow.sale_money;
                    }
                }
            }
            
            //调整差额
            decimal diffMoney = allowSalePrice - currSaletPrice;
            // A positive gap is taken off lines in list order. A negative gap raises the first
            // eligible line's sale_money, because subtracting a negative adds it: a gap of -0.02
            // adds 0.02.
            if (diffMoney != 0)
            {
                foreach (t_rm_saleflow saleflow in listSaleFlow)
                {//计算
                    if (saleflow.sell_way != "C" && saleflow.sell_way != "B" && !saleflow.is_sale_gift)
                    {
                        if (!spCont.SParam.IsSpePriceJoinFull && saleflow.sale_price < saleflow.source_price && saleflow.IsPrefer)
                        {
                            continue;
                        }
                        if (!saleflow.promote_flag.Equals("N"))
                        {
                            if (master.OnlItems.Count > 0 && !master.OnlItems.Contains(saleflow.item_no.Trim()))
                            {
                                continue;
                            }
                            if (master.ExtItems.Count > 0 && master.ExtItems.Contains(saleflow.item_no.Trim()))
                            {
                                continue;
                            }

                            if (master.range_flag == "A")
                            {//全部
                            }
                            else if (master.range_flag == "B")
                            {
                                if (!saleflow.item_brand.ToUpper().StartsWith(master.Buy_Item.ToUpper()))
                                {
                                    continue;
                                }
                            }
                            else if (master.range_flag == "C")
                            {
                                if (!saleflow.item_clsno.ToUpper().StartsWith(master.Buy_Item.ToUpper()))
                                {
                                    continue;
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
                                    if (!IsExistsForCrossCB(master.DtMixRange, saleflow.item_clsno, saleflow.item_brand))
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    if (!IsExists(master.DtMixRange, saleflow.item_clsno, saleflow.item_brand))
                                    {
                                        continue;
                                    }
                                }
                            }
                            // When this line's total exceeds the gap, the whole gap comes off
                            // here, its unit price and pref_amt are rebuilt from the new total,
                            // and the pass stops.
                            if (saleflow.sale_money > diffMoney)
                            {//够减少的差额
                                saleflow.sale_money -= diffMoney;
                                saleflow.sale_price = saleflow.sale_money / saleflow.sale_qnty;
                                saleflow.pref_amt = (saleflow.source_price - saleflow.sale_price) * saleflow.sale_qnty;
                                saleflow.spec_flag = master.rule_no.ToLower();
                                break;
                            }
                            else
                            {
                                if (saleflow.sale_money == 0)
                                {
                                    continue;
                                }

                                // Otherwise the line is made free, its total leaves the gap, and
                                // the pass moves on. A gap of 5 over lines of 3 and 10 zeroes the
                                // first and takes 2 from the second.
                                diffMoney -= saleflow.sale_money;
                                saleflow.sale_money = 0;
                                saleflow.sale_price = saleflow.sale_money / saleflow.sale_qnty;
                                saleflow.pref_amt = (saleflow.source_price - saleflow.sale_price) * saleflow.sale_qnty;
                                saleflow.spec_flag = master.rule_no.ToLower();
                                if (diffMoney <= 0)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 是否在区域内（交叉品牌类别）
        /// </summary>
        /// <param name="dtMixRange"></param>
        /// <param name="clsNo"></param>
        /// <param name="brandNo"></param>
        /// <returns></returns>
        public bool IsExistsForCrossCB(System.Data.DataTable dtMixRange, string clsNo, string brandNo)
        {
            // The class match and the brand match may come from different rows, and both must be
            // found; a null or empty table gives false.
            bool isCls = false;
            bool isBrand = false;
            if (null != dtMixRange)
            {
                if (dtMixRange.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow dr in dtMixRange.Rows)
                    {
                        string ptype = dr["RangeType"].ToString().Trim().ToUpper();
                        // Both sides are trimmed and upper-cased before the prefix test, so class
                        // 0101 matches a C row coded 01.
                        if (ptype == "C" && clsNo.Trim().ToUpper().StartsWith(dr["RangeCode"].ToString().Trim().ToUpper()))
                        {
                            isCls = true;
                        }
                        if (ptype == "B" && brandNo.Trim().ToUpper().StartsWith(dr["RangeCode"].ToString().Trim().ToUpper()))
                        {
                            isBrand = true;
                        }
                    }
                }
            }
            return isCls && isBrand;
        }
        /// <summary>
        /// 是否在区域内
        /// </summary>
        /// <param name="clsNo"></param>
        /// <param name="brandNo"></param>
        /// <returns></returns>
        public bool IsExists(System.Data.DataTable dtMixRange, string clsNo, string brandNo)
        {
            // Returns true at the first C row whose code prefixes the class or B row whose code
            // prefixes the brand. Rows of other types are ignored, and a null or empty table gives
            // false.
            if (null != dtMixRange)
            {
                if (dtMixRange.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow dr in dtMixRange.Rows)
                    {
                        string ptype = dr["RangeType"].ToString().Trim().ToUpper();
                        string code = dr["RangeCode"].ToString().Trim().ToUpper();
                        if (ptype == "C")
                        {
                            if (clsNo.Trim().ToUpper().StartsWith(code))
                            {
                                return true;
                            }
                        }
                        if (ptype == "B")
                        {
                            if (brandNo.Trim().ToUpper().StartsWith(code))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
    }
}
