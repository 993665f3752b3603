using PubPromotionFunc.Commen;
using EVMETOR.MODEL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PubPromotionFunc.Promotion
{
    public static class FUPromotion
    {
        /// <summary>
        /// 执行满赠方案
        /// </summary>
        public static bool ExecResultOfAddForFU(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, GroupModel listItem, t_rm_plan_master planModel)
        {
            string strNo = string.Empty;
            decimal saleAmtRel = 0;//满减金额
            decimal planAmount = 0;
            ArrayList al = new ArrayList();
            ArrayList brandList = new ArrayList();
            int saleNum = 0;
            bool isBuy = false;

            #region 计算满足个数
            // Maps each MITEM parameter value to the quantity in NIT1, NIT2, …, numbering MITEM
            // keys 1, 2, … in the order the dictionary enumerates them. A missing NIT key or a
            // repeated MITEM value makes this step throw.
            Dictionary<string, int> itemQty = new Dictionary<string, int>();
            int i = 1;
            foreach (string s in planModel.DicParm.Keys)
            {
                if (s.Contains("MITEM"))
                {
                    itemQty.Add(planModel.DicParm[s], (int)decimal.Parse(planModel.DicParm["NIT" + i]));
                    i++;
                }
            }

            // Sums sale_qnty, truncated to int, over the lines for each required item. The first
            // item whose running total reaches its required count sets isBuy and stops both loops.
            // Example: an item needs 3 and lines sell 2 and 1, so 3 ≥ 3 and the plan qualifies.
            foreach (string s in itemQty.Keys)
            {
                saleNum = 0;
                foreach (t_rm_saleflow mysale in listSaleFlow)
                {
                    if (mysale.item_no == s)
                    {
                        saleNum += (int)mysale.sale_qnty;
                        if (saleNum >= itemQty[s])
                        {
                            isBuy = true;
                            break;
                        }
                    }
                }
                if (isBuy)
                    break;
            }

            #endregion

            #region 判断是否已满足条件
            // One qualifying item is enough. With no MITEM parameters isBuy stays false and the
            // plan never applies.
            if (!isBuy)
                return false;
            #endregion

            #region 判断方案是否符合业务逻辑
            // R1 is the reduction amount; a missing or non-positive value disables the plan.
            if (planModel.DicParm.ContainsKey("R1"))
                saleAmtRel = SIString.TryDec(planModel.DicParm["R1"]);
            if (saleAmtRel <= 0)
                return false;

            if (planModel.range_flag == "B")
            {
                if (planModel.DicParm.ContainsKey("BRAND1"))
                    strNo = SIString.TryStr(planModel.DicParm["BRAND1"]).Trim();
            }
            else if (planModel.range_flag == "C")
            {
                if (planModel.DicParm.ContainsKey("CLS1"))
                    strNo = SIString.TryStr(planModel.DicParm["CLS1"]).Trim();
            }
            else if (planModel.range_flag == "I")
            {
                if (planModel.DicParm.ContainsKey("ITEM1"))
                    strNo = SIString.TryStr(planModel.DicParm["ITEM1"]).Trim();
            }
            // Every scope except A, W and O needs its first brand, class or item code; an empty
            // code disables the plan. W and O take their class and brand lists below.
            if (planModel.range_flag != "A" && planModel.range_flag != "W" && planModel.range_flag != "O")
            {
                if (strNo == string.Empty)
                    return false;
            }
            #endregion

            // Only rule FS scales the reduction by the number of whole T1 thresholds reached;
            // other rules keep the flat R1 amount.
            if (planModel.rule_no == "FS")
            {
                decimal tAmt = 0;
                int tMultiple = 0;
                if (planModel.range_flag == "O" || planModel.range_flag == "W")
                {
                    // For O and W the threshold is read from T1 as for the other scopes.
                    if (planModel.DicParm.ContainsKey("T1"))
                        tAmt = SIString.TryDec(planModel.DicParm["T1"]);
                }
                else
                {
                    if (planModel.DicParm.ContainsKey("T1"))
                        tAmt = SIString.TryDec(planModel.DicParm["T1"]);
                }

                // An absent or non-positive threshold is treated as bad plan data and aborts with
                // an exception instead of returning false.
                if (tAmt <= 0)
                    throw new Exception(string.Format("促销方案：{0}，存在异常数据，请到软件后台重新设置。", planModel.plan_no));

                // The multiple is truncated toward zero. Example: scope amount 250, T1 100 and R1
                // 30 give tMultiple 2 and saleAmtRel 60. With an amount of 80 the multiple is 0
                // and saleAmtRel stays 30.
                if (planModel.range_flag == "A")
                {
                    tMultiple = (int)(allModel.Amt / tAmt);
                }
                else if (planModel.range_flag == "B")
                {

                    GroupModel mybrand = listBrand.Find(o => o.GroupNo == strNo);
                    tMultiple = (int)(mybrand.Amt / tAmt);
                }
                else if (planModel.range_flag == "C")
                {
                    GroupModel mycls = listCls.Find(o => o.GroupNo == strNo);
                    tMultiple = (int)(mycls.Amt / tAmt);
                }
                else if (planModel.range_flag == "I")
                {
                    tMultiple = (int)(listItem.Amt / tAmt);
                }
                else if (planModel.range_flag == "W" || planModel.range_flag == "O")
                {
                    tMultiple = (int)(PubAssistanceFunc.GetWOAmtQty(listSaleFlow, planModel) / tAmt);
                }

                if (tMultiple > 0)
                    saleAmtRel = saleAmtRel * tMultiple;
            }

            // materialAmt is the denominator for each line's share below and comes from the same
            // group as the FS multiple. For W and O, al and brandList are also filled here from
            // all CLS and BRAND entries (brands uppercased) for the per-line match.
            decimal materialAmt = 0; //参与活动物料总金额
            if (planModel.range_flag == "A")
            {
                materialAmt = allModel.Amt;
            }
            else if (planModel.range_flag == "B")
            {
                GroupModel mybrand = listBrand.Find(o => o.GroupNo == strNo);
                materialAmt = mybrand.Amt;
            }
            else if (planModel.range_flag == "C")
            {
                GroupModel mycls = listCls.Find(o => o.GroupNo == strNo);
                materialAmt = mycls.Amt;
            }
            else if (planModel.range_flag == "I")
            {
                materialAmt = listItem.Amt;
            }
            else if (planModel.range_flag == "W" || planModel.range_flag == "O")
            {
                materialAmt = PubAssistanceFunc.GetWOAmtQty(listSaleFlow, planModel);
                for (int h = 1; planModel.DicParm.ContainsKey("CLS" + h.ToString()); h++) al.Add(planModel.DicParm["CLS" + h.ToString()]);
                for (int h = 1; planModel.DicParm.ContainsKey("BRAND" + h.ToString()); h++) brandList.Add(planModel.DicParm["BRAND" + h.ToString()].ToUpper());
            }

            // j is the 1-based position of the current line. k ends as the position of the last
            // line that received a share and stays 0 when none matched.
            int j = 0;
            int k = 0;
            foreach (t_rm_saleflow mysale in listSaleFlow)
            {
                // planAmount sums sale_money of every line, matched or not, each read before
                // SetResultToSaleflowForTot is called on that line, so it is the list total before
                // the reduction.
                planAmount += mysale.sale_money;
                j++;
                //条件一：商品按造的品牌大类、小类、课组、单品、以及商品品牌开始匹配
                if (mysale.sale_price != 0 && mysale.Gift_type != "1" && mysale.sell_way != 'C' && materialAmt != 0 && PubAssistanceFunc.CheckPromotionItem(planModel, mysale))
                {
                    //特价商品是否参与满额活动
                    if (!RetailGlobal.IsSpePriceJoinFull)
                    {
                        // When special-price lines are excluded, a line priced below its vip_price
                        // or its source_price (chosen by SpecialPlanNoVipPrice) is skipped and
                        // gets no share.
                        if (RetailGlobal.SpecialPlanNoVipPrice)
                        {
                            if (mysale.sale_price >= mysale.vip_price)
                            {
                            }
                            else
                                continue;
                        }
                        else
                        {
                            if (mysale.sale_price >= mysale.source_price)
                            {
                            }
                            else
                                continue;
                        }
                    }

                    if (saleAmtRel <= 0)
                        return false;
                    bool isMatch = false;//满金额的时候
                    if (planModel.range_flag == "A")
                    {
                        isMatch = true;
                    }
                    else if (planModel.range_flag == "B")
                    {

                        // Range B builds the brand list from BRAND1, BRAND2, … uppercased, up to
                        // the first missing index.
                        al.Add(planModel.DicParm["BRAND1"].ToUpper());
                        int z = 2;
                        while (true)
                        {
                            string key = "BRAND" + z.ToString();
                            if (planModel.DicParm.ContainsKey(key))
                                al.Add(planModel.DicParm[key].ToUpper());
                            else
                                break;
                            z++;
                        }
                        bool b = false;
                        // Without the six-digit one-level setting, a brand matches if any listed
                        // code equals one of its leading prefixes. Even-length prefixes are tried
                        // first, then, for an odd-length brand not yet matched, odd-length ones.
                        // Example: brand ABCDE checks AB and ABCD, then A, ABC and ABCDE; brand
                        // ABCD checks only AB and ABCD.
                        if (!RetailGlobal.OpenBrandOneLevel6bit)
                        {
                            for (int h = 1; h <= mysale.item_brand.Length / 2.00; h++)
                            {
                                if (al.Contains(mysale.item_brand.Substring(0, 2 * h)))
                                    b = true;
                            }
                            if (((int)(mysale.item_brand.Length / 2.00) < mysale.item_brand.Length / 2.00) && b == false)
                            {
                                for (int h = 1; h <= (int)(mysale.item_brand.Length / 2.00) + 1; h++)
                                {
                                    if (al.Contains(mysale.item_brand.Substring(0, 2 * h - 1)))
                                        b = true;
                                }
                            }
                        }
                        else
                        {
                            // With the setting on, only the whole uppercased brand code is
                            // compared.
                            if (al.Contains(mysale.item_brand.ToUpper()))
                                b = true;
                        }
                        if (b)
                            isMatch = true;
                    }
                    else if (planModel.range_flag == "C")
                    {
                        // The line's class code, cut by SubChar to the plan code's length, is
                        // compared with the plan's first CLS code.
                        if (SIString.CheckString(SIString.SubChar(mysale.item_clsno, strNo.Length), strNo))
                            isMatch = true;
                    }
                    else if (planModel.range_flag == "I")
                    {
                        if (SIString.CheckString(mysale.item_no, strNo))
                            isMatch = true;
                    }
                    else if (planModel.range_flag == "W" || planModel.range_flag == "O")
                    {
                        // Class codes match on even-length prefixes only; class 0102 checks 01 and
                        // 0102.
                        bool b1 = false;
                        bool b2 = false;
                        // al holds the plan's CLS values and brandList its BRAND values.
                        for (int h = 1; h <= mysale.item_clsno.Length / 2.00; h++)
                        {
                            if (al.Contains(mysale.item_clsno.Substring(0, 2 * h)))
                                b1 = true;
                        }

                        if (!RetailGlobal.OpenBrandOneLevel6bit)
                        {
                            for (int h = 1; h <= mysale.item_brand.Length / 2.00; h++)
                            {
                                if (brandList.Contains(mysale.item_brand.Substring(0, 2 * h)))
                                    b2 = true;
                            }
                            if (((int)(mysale.item_brand.Length / 2.00) < mysale.item_brand.Length / 2.00) && b2 == false)
                            {
                                for (int h = 1; h <= (int)(mysale.item_brand.Length / 2.00) + 1; h++)
                                {
                                    if (brandList.Contains(mysale.item_brand.Substring(0, 2 * h - 1)))
                                        b2 = true;
                                }
                            }
                        }
                        else
                        {
                            if (brandList.Contains(mysale.item_brand.ToUpper()))
                                b2 = true;
                        }
                        //既含种类又含品牌 W
                        if (planModel.range_flag == "W")
                        {
                            // W needs both a class and a brand match; O needs either.
                            if (b1)
                            {
                                if (b2)
                                    isMatch = true;
                            }
                        }
                        else if (planModel.range_flag == "O")
                        {
                            if (b1 || b2)
                                isMatch = true;
                        }

                    }
                    if (isMatch)
                    {
                        // Remembering the position lets the final pass put the rounding remainder
                        // on the last matched line.
                        k = j;

                        if (materialAmt == 0)
                            throw new Exception(string.Format("促销方案：{0}，存在异常数据，请到软件后台重新设置。", planModel.plan_no));

                        //当前商品应得的促销金额=活动金额×商品金额占比；
                        decimal curSaleAmount = Math.Round(saleAmtRel * (mysale.sale_money / materialAmt), Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        PubAssistanceFunc.SetResultToSaleflowForTot(planModel, mysale, curSaleAmount);
                    }
                }
            }

            // When k is 0 no position equals it, so no line is rebalanced and the method still
            // returns true.
            if (saleAmtRel > 0)
            {
                decimal otherMoney = 0;
                j = 0;
                foreach (t_rm_saleflow mysale in listSaleFlow)
                {
                    j++;
                    if (k == j)
                    {
                        int q = 0;
                        foreach (t_rm_saleflow innera in listSaleFlow)
                        {
                            q++;
                            if (k != q)
                            {
                                otherMoney += innera.sale_money;
                            }
                        }

                        mysale.sale_money = Math.Round(planAmount - saleAmtRel - otherMoney, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        mysale.sale_price = Math.Round(mysale.sale_money / mysale.sale_qnty, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                        mysale.source_money = Math.Round(mysale.source_price * mysale.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        // A plan record carrying the line's new price is added to TotPlan only
                        // when PlanExist returns a negative result for ListPlan. BeforeSetNewPlan
                        // runs before the record becomes CurPlan.
                        t_rm_plan_master_extend pe = new t_rm_plan_master_extend();
                        pe.PlanModel = planModel;
                        pe.has_spe_price = Math.Round(mysale.sale_price, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                        int k0 = PubAssistanceFunc.PlanExist(mysale.ListPlan, pe);
                        if (k0 < 0)
                            mysale.TotPlan.Add(pe);
                        PubAssistanceFunc.BeforeSetNewPlan(mysale, planModel);
                        mysale.CurPlan = pe;
                        return true;
                    }
                }
            }
            return true;
        }
    }
}
