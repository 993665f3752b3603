/*
 * Applies a multiplier-style discount plan to sale lines: each method reads the multiplier R1 from
 * the plan's parameter dictionary, skips lines that cannot take the discount, decides from
 * range_flag whether a line is in scope, and computes a target price as a base price times R1. A
 * line's price is written through SetResultToSaleflow only when the target is below its current
 * sale_price. The Add method matches lines against the plan's own BRAND1, CLS1, ITEM1 or SUPCUST1
 * values. The Reduce method also requires brand, class or item to agree with curSale, and it
 * rounds the target to a configured number of decimals. Both return false only when R1 is missing
 * or zero.
 */
using System;
using System.Collections.Generic;

using EVMETOR.MODEL;
using PubPromotionFunc.Commen;

namespace PubPromotionFunc.Promotion
{
    /// <summary>
    /// 商品打折促销
    /// </summary>
    public static class DDPromotion
    {
        #region 方式1 - 金额
        /// <summary>
        /// 计算符合条件的销售行的促销价格
        /// </summary>
        /// <param name="listSaleFlow">销售列表</param>
        /// <param name="allModel">基本全局类（用于促销计算）</param>
        /// <param name="listCls">分类列表（用于促销计算）</param>
        /// <param name="listBrand">品牌列表（用于促销计算）</param>
        /// <param name="listSupcust">供应商列表（用于促销计算）</param>
        /// <param name="itemModel">主商品促销计算的实体</param>
        /// <param name="curSale">当前销售行</param>
        /// <param name="planModel">活动计划类</param>
        /// <param name="vipInfo">会员实体</param>
        /// <param name="vipTypeClsDiscount">会员的折扣类别</param>
        /// <returns></returns>
        public static bool ExecResultOfAddForDD(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, List<GroupModel> listSupcust, GroupModel itemModel, t_rm_saleflow curSale, t_rm_plan_master planModel, t_rm_vip_info vipInfo = null, List<t_rm_vip_cls_discount> vipTypeClsDiscount = null)
        {
            // r1 is the multiplier applied to the base price; for example, an R1 of 0.8 turns a
            // source_price of 10.00 into a target of 8.00.
            decimal r1 = 0;
            decimal sale_price = 0;
            bool isAccept = false;
            string clsNoCompStr = string.Empty;
            string onlyClsNo = string.Empty;
            string brandCompStr = string.Empty;
            string supcustCompStr = string.Empty;
            string clsNoOnlyOneStr = string.Empty;
            int clsComplen = 0;
            int brandComplen = 0;

            // A missing R1 key and an R1 that TryDec turns into 0 both leave r1 at zero.
            if (planModel.DicParm.ContainsKey("R1"))
            {
                r1 = SIString.TryDec(planModel.DicParm["R1"]);
            }
            else
            {
                r1 = 0;
            }

            // A zero multiplier makes the plan inapplicable, so no line is touched and the caller
            // gets false.
            if (r1 == 0)
            {
                return false;
            }

            // vip_price is only assigned on the member-price branch below, so its value always
            // comes from the line currently being priced.
            decimal vip_price = 0;
            foreach (t_rm_saleflow item in listSaleFlow)
            {
                // With CheckOnlyCurrRowDD on, only lines equal to curSale in item_no, sale_price
                // and sale_qnty are priced; another line of the same item with a different
                // quantity is skipped.
                if (RetailGlobal.CheckOnlyCurrRowDD)
                {
                    if (!(item.item_no == curSale.item_no && item.sale_price == curSale.sale_price && item.sale_qnty == curSale.sale_qnty))
                    {
                        continue;
                    }
                }

                // Lines with a zero price and gift lines of type "1" are never discounted.
                if (item.sale_price == 0)
                {
                    continue;
                }

                if (item.Gift_type == "1")
                {
                    continue;
                }

                if (!PubAssistanceFunc.CheckAllowDiscount(item))
                {
                    continue;
                }

                //小计优先模式，则不能有小计
                if (RetailGlobal.PromPSFirst && item.CurPlan != null && item.CurPlan.PlanModel != null && item.CurPlan.PlanModel.rule_no == "PS")
                {
                    continue;
                }

                // Lines that CheckPromotionItem rejects for this plan are left unchanged.
                if (!PubAssistanceFunc.CheckPromotionItem(planModel, item))
                {
                    continue;
                }

                // isAccept is reset for each line so a match on the previous line cannot carry
                // over.
                isAccept = false;
                if (planModel.range_flag == "A")
                {
                    isAccept = true;
                }
                else if (planModel.range_flag == "B")
                {
                    // With OpenBrandOneLevel6bit on, the whole item_brand must match BRAND1.
                    // Otherwise the brand is first cut with SubChar to BRAND1's length before
                    // comparing. With no BRAND1 entry, no line matches.
                    if (planModel.DicParm.ContainsKey("BRAND1"))
                    {
                        brandCompStr = SIString.TryStr(planModel.DicParm["BRAND1"]);
                        brandComplen = brandCompStr.Length;
                        if (RetailGlobal.OpenBrandOneLevel6bit)
                        {
                            if (SIString.CheckString(item.item_brand, brandCompStr))
                            {
                                isAccept = true;
                            }
                        }
                        else
                        {
                            if (SIString.CheckString(SIString.SubChar(item.item_brand, brandComplen), brandCompStr))
                            {
                                isAccept = true;
                            }
                        }
                    }
                }
                else if (planModel.range_flag == "C")
                {
                    if (planModel.DicParm.ContainsKey("CLS1"))
                    {
                        clsNoCompStr = SIString.TryStr(planModel.DicParm["CLS1"]);
                        clsComplen = clsNoCompStr.Length;
                        // A CLS1 shorter than the line's class is compared with that class's
                        // leading characters: CLS1 "01" and item_clsno "0102" give "01", which
                        // matches. Equal or longer CLS1 values are compared with the full class.
                        if (clsComplen < item.item_clsno.Length)
                        {
                            onlyClsNo = item.item_clsno.Substring(0, clsComplen).ToString();
                            if (SIString.CheckString(clsNoCompStr, onlyClsNo))
                            {
                                isAccept = true;
                            }
                        }
                        else
                        {
                            if (SIString.CheckString(item.item_clsno, clsNoCompStr))
                            {
                                isAccept = true;
                            }
                        }
                    }
                }
                else if (planModel.range_flag == "I")
                {
                    // Item scope compares item_no with the ITEM1 parameter.
                    if (SIString.CheckString(item.item_no, planModel.DicParm["ITEM1"]))
                    {
                        isAccept = true;
                    }
                }
                else if (planModel.range_flag == "S")
                {
                    // Supplier scope compares main_supcust with SUPCUST1; with no such entry the
                    // line stays unmatched.
                    if (planModel.DicParm.ContainsKey("SUPCUST1"))
                    {
                        supcustCompStr = SIString.TryStr(planModel.DicParm["SUPCUST1"]);
                        if (SIString.CheckString(item.main_supcust, supcustCompStr))
                        {
                            isAccept = true;
                        }
                    }
                }
                else
                {
                    isAccept = false;
                }

                decimal has_spe_price = 0;
                if (isAccept)
                {
                    // Member pricing applies only to DD plans with other_para "1" on lines
                    // carrying a card_no. The base is then the VIP price, so a VIP price of 9.00
                    // with R1 0.9 gives 8.10. Every other line uses source_price.
                    if (planModel.rule_no == "DD" && planModel.other_para == "1" && !string.IsNullOrEmpty(item.card_no))
                    {
                        vip_price = PubAssistanceFunc.GetVipPriceInfo(vipInfo, item, vipTypeClsDiscount);
                        has_spe_price = vip_price * r1;
                    }
                    else
                    {
                        has_spe_price = item.source_price * r1;
                    }
                    // The target is written only when it is strictly lower, so a line already at
                    // or below it, for example from another plan, keeps its price.
                    if (item.sale_price > has_spe_price)
                    {
                        PubAssistanceFunc.SetResultToSaleflow(planModel, item, has_spe_price, null);
                    }
                }
            }

            // true means R1 was usable, whether or not any line was repriced.
            return true;
        }
        #endregion

        #region 方式1 - 指定金额 - 减少促销
        /// <summary>
        /// 调用执行（为打折促销活动）
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="curSale"></param>
        /// <param name="master"></param>
        public static bool ExecResultOfReduceForDD(List<t_rm_saleflow> listSaleFlow, t_rm_saleflow curSale, t_rm_plan_master master, t_rm_vip_info vipInfo = null, List<t_rm_vip_cls_discount> vipTypeClsDiscount = null)
        {
            // The same filter chain as the Add path is used. The zero-price and gift checks come
            // before the current-row check, which changes nothing because each check just skips
            // the line.
            bool isAccept = false;
            decimal has_spe_price = 0;
            decimal r1 = 0;
            string clsNoCompStr = string.Empty;
            string brandCompStr = string.Empty;
            // A missing or unparsable R1 leaves r1 at zero. As on the Add path, the plan is then
            // treated as not applicable to any line.
            if (master.DicParm.ContainsKey("R1"))
            {
                r1 = SIString.TryDec(master.DicParm["R1"]);
            }
            if (r1 == 0)
            {
                return false;
            }
            // A new extend model is built for each line that gets repriced.
            t_rm_plan_master_extend extentModel;

            foreach (t_rm_saleflow item in listSaleFlow)
            {
                if (item.sale_price == 0)
                {
                    continue;
                }

                if (item.Gift_type == "1")
                {
                    continue;
                }

                if (RetailGlobal.CheckOnlyCurrRowDD)
                {

                    if (!(item.item_no == curSale.item_no && item.sale_price == curSale.sale_price && item.sale_qnty == curSale.sale_qnty))
                    {
                        continue;
                    }
                }

                if (!PubAssistanceFunc.CheckAllowDiscount(item))
                {
                    continue;
                }

                //小计优先模式，则不能有小计
                if (RetailGlobal.PromPSFirst && item.CurPlan != null && item.CurPlan.PlanModel != null && item.CurPlan.PlanModel.rule_no == "PS")
                {
                    continue;
                }

                if (!PubAssistanceFunc.CheckPromotionItem(master, item))
                {
                    continue;
                }

                isAccept = false;
                if (master.range_flag == "A")
                {
                    isAccept = true;
                }
                else if (master.range_flag == "B")
                {
                    // brand1 is read only when DicParm holds exactly two entries and one of them
                    // is BRAND1; otherwise it stays empty. The line must have the same item_brand
                    // as curSale, and both brands must equal brand1. The brands are cut to
                    // brand1's length with SubChar unless OpenBrandOneLevel6bit is on.
                    string brand1 = string.Empty;
                    if (master != null && master.DicParm.Count == 2 && master.DicParm.ContainsKey("BRAND1"))
                    {
                        brand1 = SIString.TryStr(master.DicParm["BRAND1"]);
                    }
                    string curRowBrand = item.item_brand;
                    string currBrand = curSale.item_brand;
                    if (!RetailGlobal.OpenBrandOneLevel6bit)
                    {
                        curRowBrand = SIString.SubChar(curRowBrand, brand1.Length);
                        currBrand = SIString.SubChar(currBrand, brand1.Length);
                    }
                    if (SIString.CheckString(item.item_brand, curSale.item_brand)
                        && SIString.CheckString(brand1, curRowBrand)
                        && SIString.CheckString(brand1, currBrand))
                    {
                        isAccept = true;
                    }
                }
                else if (master.range_flag == "C")
                {
                    // CLS1 is read when DicParm has at least two entries. Both class numbers are
                    // always cut with SubChar to cls1's length, whatever the brand flag says. The
                    // line's full class must also equal curSale's.
                    string cls1 = string.Empty;
                    if (master != null && master.DicParm.Count >= 2 && master.DicParm.ContainsKey("CLS1"))
                    {
                        cls1 = SIString.TryStr(master.DicParm["CLS1"]);
                    }
                    string curRowClsNo = SIString.SubChar(item.item_clsno, cls1.Length);
                    string currClsno = SIString.SubChar(curSale.item_clsno, cls1.Length);
                    if (SIString.CheckString(item.item_clsno, curSale.item_clsno)
                        && SIString.CheckString(cls1, curRowClsNo)
                        && SIString.CheckString(cls1, currClsno))
                    {
                        isAccept = true;
                    }
                }
                else if (master.range_flag == "I")
                {
                    // Item scope here ignores ITEM1 and accepts only lines with curSale's item_no.
                    if (SIString.CheckString(item.item_no, curSale.item_no))
                    {
                        isAccept = true;
                    }
                }
                else if (master.range_flag == "S")
                {
                    //供应商
                    if (master != null && master.DicParm.Count >= 2 && master.DicParm.ContainsKey("SUPCUST1"))
                    {
                        // The SUPCUST1 supplier code is held in a variable named curRowBrand and
                        // is compared only with the line's main_supcust, not with curSale's
                        // supplier.
                        string curRowBrand = SIString.TryStr(master.DicParm["SUPCUST1"]);
                        if (SIString.CheckString(item.main_supcust, curRowBrand))
                        {
                            isAccept = true;
                        }
                    }
                }
                else
                {
                    isAccept = false;
                }

                if (isAccept)
                {
                    // The base price is chosen the same way as on the Add path: the VIP price for
                    // qualifying member lines, otherwise source_price.
                    if (master.rule_no == "DD" && master.other_para == "1" && !string.IsNullOrEmpty(item.card_no))
                    {
                        decimal vip_price = PubAssistanceFunc.GetVipPriceInfo(vipInfo, item, vipTypeClsDiscount);
                        has_spe_price = vip_price * r1;
                    }
                    else
                    {
                        has_spe_price = item.source_price * r1;
                    }

                    // This negated test means sale_price is greater than the target, so lines
                    // already at or below it are kept.
                    if (!(item.sale_price <= has_spe_price))
                    {
                        extentModel = new t_rm_plan_master_extend();
                        extentModel.PlanModel = master;

                        // The number of decimals is the digit at index 1 of PosSalePrcPointF, so
                        // that setting needs at least two characters with a digit in the second
                        // place. Math.Round on decimal rounds half to even: with 2 decimals, 8.105
                        // becomes 8.10. The Add path applies no rounding.
                        extentModel.has_spe_price = Math.Round(has_spe_price, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                        // PlanModel was just set to master, so the result is recorded against this
                        // plan with the rounded price.
                        PubAssistanceFunc.SetResultToSaleflow(extentModel.PlanModel, item, extentModel.has_spe_price, null);
                    }
                }
            }

            // Returns true whenever R1 is nonzero, whether or not any line was repriced.
            return true;
        }
        #endregion
    }
}
