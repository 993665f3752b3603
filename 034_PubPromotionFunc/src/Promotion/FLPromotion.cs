/*
 * Takes a randomly drawn amount off the sale and spreads it over the matching lines. The amount is
 * drawn between R1 and R2 in steps of 0.01. The group total comes from the plan range: all items,
 * a brand, a class, a single item, or W/O combinations of the plan's class and brand lists. Each
 * matching line receives a share of the amount in proportion to its money, and fl_pref_amt records
 * how far its sale_money dropped. A second pass rewrites the last matching line so that the
 * eligible lines together equal their starting total less the drawn amount, absorbing rounding
 * leftovers. That pass also records the plan on that line. The method returns false when no
 * positive amount is drawn or a non-A range lacks a target code.
 */
using System;
using System.Collections.Generic;
using EVMETOR.MODEL;
using System.Collections;
using PubPromotionFunc.Commen;

namespace PubPromotionFunc.Promotion
{
    public static class FLPromotion
    {
        /// <summary>
        /// 随机立减：在R1～R2之间随机生成优惠金额，按金额比例分摊到参与促销的商品
        /// </summary>
        public static bool ExecResultOfTOTForFL(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, GroupModel listItem, t_rm_plan_master planModel)
        {
            string strNo = string.Empty;
            List<string> listNo = new List<string>();
            decimal dcmR = 0;
            // Filled with the plan's CLS and BRAND values for W and O; the B branch below also
            // appends BRAND values to listBrand6Bit.
            ArrayList listCls6Bit = new ArrayList();
            ArrayList listBrand6Bit = new ArrayList();
            // Sums the money of every eligible line, matched or not. The correction pass treats it
            // as the total before the discount.
            Decimal spec_sale_money = 0;
            
            // 新增促销优惠金额记录到：saleflow对应的fl_pref_amt
            Decimal spec_sale_pref = 0;
            
            if (planModel.DicParm.ContainsKey("R1") && planModel.DicParm.ContainsKey("R2")) 
            {
                // Random.Next excludes its upper bound, so the +1 makes R2 reachable. Example:
                // R1=1 and R2=3 call Next(100, 301), giving 100..300, which becomes 1.00..3.00.
                // The int cast drops any third decimal of R1 or R2.
                dcmR = new Random().Next((int)(SIString.TryDec(planModel.DicParm["R1"]) * 100), (int)(SIString.TryDec(planModel.DicParm["R2"]) * 100) + 1) / 100m; 
            }
            // For the W and O ranges the class and brand lists are made below, where their group
            // total is taken.
            if ((planModel.range_flag != "O") && (planModel.range_flag != "W"))
            {
                // Only non-W/O ranges stop here on a non-positive amount; W and O are checked
                // later at the first line that passes the item checks.
                if (dcmR <= 0) return false;
                
                if (planModel.range_flag == "B") //指定品牌
                {
                    if (planModel.DicParm.ContainsKey("BRAND1"))
                    {
                        strNo = (SIString.TryStr(planModel.DicParm["BRAND1"])).Trim();
                    }
                }
                else if (planModel.range_flag == "C") //指定类别
                {
                    if (planModel.DicParm.ContainsKey("CLS1"))
                    {
                        strNo = (SIString.TryStr(planModel.DicParm["CLS1"])).Trim();
                    }
                }
                else if (planModel.range_flag == "I") //指定商品
                {
                    if (planModel.DicParm.ContainsKey("ITEM1"))
                    {
                        strNo = (SIString.TryStr(planModel.DicParm["ITEM1"])).Trim();
                    }
                }
                // A range other than A needs a target code. A flag outside A, B, C, I, W and O
                // also leaves strNo empty and returns false.
                if ((planModel.range_flag != "A") && (strNo == string.Empty) && (listNo.Count == 0)) return false;
            }

            Decimal allAmt = 0;
            if (planModel.range_flag == "A")
            {
                allAmt = allModel.Amt;
            }
            else if (planModel.range_flag == "B")//指定品牌
            {
                // The group is found by exact equality between GroupNo and the trimmed plan code.
                GroupModel model = listBrand.Find(o => o.GroupNo == strNo);
                allAmt = model.Amt;
            }
            else if (planModel.range_flag == "C")//指定类别
            {
                GroupModel model = listCls.Find(o => o.GroupNo == strNo);
                allAmt = model.Amt;
            }
            else if (planModel.range_flag == "I")//指定商品
            {
                allAmt = listItem.Amt;
            }
            else if ((planModel.range_flag == "W") || (planModel.range_flag == "O"))
            {
                // The W/O total comes from GetWOAmtQty. The CLS and BRAND values are read from
                // index 1 until the first missing key; brands are upper-cased and classes are not.
                allAmt = PubAssistanceFunc.GetWOAmtQty(listSaleFlow, planModel);
                for (int i = 1; planModel.DicParm.ContainsKey("CLS" + i.ToString()); i++) listCls6Bit.Add(planModel.DicParm["CLS" + i.ToString()]);
                for (int i = 1; planModel.DicParm.ContainsKey("BRAND" + i.ToString()); i++) listBrand6Bit.Add(planModel.DicParm["BRAND" + i.ToString()].ToUpper());
            }

            int count = 0;
            int countExec = 0;
            Decimal sale_money = 0;
            foreach (t_rm_saleflow model in listSaleFlow)
            {
                if ((model.sale_price == 0) || (model.Gift_type == GlobalConst.Str_GiftFlag_1) || (model.sell_way == GlobalConst.Str_SellWay_C)) continue;
                // Source money is the base only when both source flags are set; otherwise
                // sale_money is used. sale_money holds the current line's base for its share.
                if (RetailGlobal.IsPromotionBySource && RetailGlobal.IsPromotionSettleBySource)
                {
                    spec_sale_money += model.source_money;
                    sale_money = model.source_money;
                }
                else
                {
                    //特价合计
                    spec_sale_money += model.sale_money;
                    sale_money = model.sale_money;
                }
                // count numbers the eligible lines in list order. The correction pass repeats the
                // same filter and count so that it reaches the same line.
                count++;

                // With a zero group total nothing is allocated, but the line still counts toward
                // spec_sale_money and count.
                if (allAmt == 0) continue;

                bool isDa = false;
                if (PubAssistanceFunc.CheckPromotionItem(planModel, model))
                {
                    if (!RetailGlobal.IsSpePriceJoinFull)
                    {
                        //只能参与到不是特价的商品
                        if (RetailGlobal.SpecialPlanNoVipPrice)
                        {
                            if (model.sale_price >= model.vip_price) { }
                            else continue;
                        }
                        else
                        {
                            if (model.sale_price >= model.source_price) { }
                            else continue;
                        }
                        
                    }
                    if (dcmR <= 0)
                    {
                        return false;
                    }

                    String strB;

                    if (planModel.range_flag == "A")
                    {
                        isDa = true;
                    }
                    else if (planModel.range_flag == "B")
                    {//指定品牌
                        int i = 1;
                        while (true)
                        {
                            strB = "BRAND" + i.ToString();
                            if (planModel.DicParm.ContainsKey(strB))
                            {
                                listBrand6Bit.Add(planModel.DicParm[strB].ToUpper());
                                i++;
                            }
                            else
                            {
                                break;
                            }
                        }

                        // With OpenBrandOneLevel6bit the whole upper-cased brand must be listed.
                        // Otherwise even-length prefixes are tried first, then, only for an
                        // odd-length brand with no hit, odd-length prefixes. Example: brand
                        // "01023" tries "01" and "0102", then "0", "010" and "01023". These prefix
                        // tests do not upper-case the item brand.
                        bool isBrandIndexOf = false;
                        if (RetailGlobal.OpenBrandOneLevel6bit)
                        {
                           if (listBrand6Bit.Contains(model.item_brand.ToUpper()))
                            {
                                isBrandIndexOf = true;
                            }
                        }
                        else 
                        {
                            for (int j = 1; j <= (model.item_brand.Length / 2); j++)
                            {
                                if (listBrand6Bit.Contains(model.item_brand.Substring(0, 2 * j)))
                                {
                                    isBrandIndexOf = true;
                                }
                            }
                            if ((!isBrandIndexOf)&&((model.item_brand.Length % 2) > 0))
                            {
                                for (int j = 1; j <= (model.item_brand.Length / 2) + 1; j++)
                                {
                                    if (listBrand6Bit.Contains(model.item_brand.Substring(0, 2 * j - 1)))
                                    {
                                        isBrandIndexOf = true;
                                    }
                                }
                            }
                        }

                        if (isBrandIndexOf)
                        {
                            isDa = true;
                        }
                    }
                    else if (planModel.range_flag == "C")
                    {//指定类别
                        // The first strNo.Length characters of the item class, taken by SubChar,
                        // are compared with the plan code.
                        if (SIString.CheckString(SIString.SubChar(model.item_clsno, strNo.Length), strNo))
                        {
                            isDa = true;
                        }
                    }
                    else if (planModel.range_flag == "I")
                    {//指定商品
                        if (SIString.CheckString(model.item_no, strNo))
                        {
                            isDa = true;
                        }
                    }
                    else if ((planModel.range_flag == "W") || (planModel.range_flag == "O"))
                    {
                        // listCls6Bit and listBrand6Bit hold the plan's CLS and BRAND values.
                        bool isCls = false;
                        bool isBrand = false;
                        // Only even-length prefixes of item_clsno are tried: "0102" tries "01" and
                        // "0102", and an odd-length class is never tried whole.
                        for (int i = 1; i <= (model.item_clsno.Length / 2); i++)
                        {
                            if (listCls6Bit.Contains(model.item_clsno.Substring(0, 2 * i)))
                            {
                                isCls = true;
                            }
                        }

                        if (RetailGlobal.OpenBrandOneLevel6bit)
                        {
                           if (listBrand6Bit.Contains(model.item_brand.ToUpper()))
                            {
                                isBrand = true;
                            }
                        }
                        else
                        {
                            for (int i = 1; i <= (model.item_brand.Length / 2); i++)
                            {
                                if (listBrand6Bit.Contains(model.item_brand.Substring(0, 2 * i)))
                                {
                                    isBrand = true;
                                }
                            }
                            if ((!isBrand)&&((model.item_brand.Length % 2) > 0))
                            {
                                for (int i = 1; i <= (model.item_brand.Length / 2) + 1; i++)
                                {
                                    if (listBrand6Bit.Contains(model.item_brand.Substring(0, 2 * i - 1)))
                                    {
                                        isBrand = true;
                                    }
                                }
                            }
                        }

                        // W requires both a class match and a brand match; O requires either one.
                        if (planModel.range_flag == "W")
                        {
                            //and关系
                            if (isCls && isBrand)
                            {
                                isDa = true;
                            }
                        }
                        else if (planModel.range_flag == "O")
                        {
                            //or关系
                            if (isCls || isBrand)
                            {
                                isDa = true;
                            }
                        }
                    }


                    if (isDa)
                    {
                        // Keeps the position of the last matched line, which the correction pass
                        // rewrites.
                        countExec = count;
                        if (allAmt == 0)
                        {
                            throw new Exception(string.Format("促销方案：{0}，存在异常数据，请到软件后台重新设置。", planModel.plan_no));
                        }
                        // Each share is the amount times the line's fraction of the group total,
                        // rounded to the amount digits. Example: an amount of 3 over lines of 60
                        // and 40 with a total of 100 gives 1.80 and 1.20.
                        Decimal dcmPlanSaleAmt = Math.Round(dcmR * (sale_money / allAmt),
                        Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));

                        // The money before SetResultToSaleflowForTot is kept so that the reduction
                        // can be stored after the call.
                        spec_sale_pref = model.sale_money;

                        PubAssistanceFunc.SetResultToSaleflowForTot(planModel, model, dcmPlanSaleAmt);
                        // 更新优惠的金额
                        model.fl_pref_amt = spec_sale_pref - model.sale_money;
                    }
                }
            }

            //价格优化处理
            if (dcmR > 0)
            {
                // Correction pass. When no line matched, countExec stays 0 while count starts at
                // 1, so no line is rewritten and the method still returns true.
                Decimal dcmZongDiff1 = 0;
                count = 0;
                foreach (t_rm_saleflow model in listSaleFlow)
                {
                    if ((model.sale_price == 0) || (model.Gift_type == GlobalConst.Str_GiftFlag_1) || (model.sell_way == GlobalConst.Str_SellWay_C)) continue;
                    count++;
                    if (countExec == count)
                    {
                        int count1 = 0;
                        foreach (t_rm_saleflow model1 in listSaleFlow)
                        {
                            if ((model1.sale_price == 0) || (model1.Gift_type == GlobalConst.Str_GiftFlag_1) || (model1.sell_way == GlobalConst.Str_SellWay_C)) continue;
                            count1++;
                            if (countExec != count1)
                            {
                                // Sums the current sale_money, already reduced, of every other
                                // eligible line.
                                dcmZongDiff1 += model1.sale_money;
                            }
                        }
                        // Adding back this line's stored reduction restores its money from before
                        // this plan.
                        spec_sale_pref = model.sale_money + (model.fl_pref_amt ?? 0);
                        // Forces the eligible total to spec_sale_money less the amount. Example:
                        // an amount of 1 over three lines of 10 gives shares of 0.33 each; the
                        // last line becomes 30 - 1 - 19.34 = 9.66, so the full 1.00 is taken.
                        // spec_sale_money may be based on source money while dcmZongDiff1 uses
                        // sale_money.
                        model.sale_money = Math.Round(spec_sale_money - dcmR - dcmZongDiff1,
                            Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        // 把差额记录到fl_pref_amt
                        model.fl_pref_amt = spec_sale_pref - model.sale_money;
                        // The unit price is re-derived from the adjusted money, so it may differ
                        // slightly from the other lines' prices.
                        model.sale_price = Math.Round(model.sale_money / model.sale_qnty,
                            Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));

                        model.source_money = Math.Round(model.source_price * model.sale_qnty,
                            Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));

                        // The plan record carries the line's new price. It is added to TotPlan
                        // only when PlanExist reports no such entry in ListPlan, and it then
                        // becomes CurPlan after BeforeSetNewPlan.
                        t_rm_plan_master_extend promoteItem = new t_rm_plan_master_extend();
                        promoteItem.PlanModel = planModel;
                        promoteItem.has_spe_price = Math.Round(model.sale_price,
                            Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                        if (PubAssistanceFunc.PlanExist(model.ListPlan, promoteItem) < 0)
                            model.TotPlan.Add(promoteItem);
                        PubAssistanceFunc.BeforeSetNewPlan(model, planModel);
                        model.CurPlan = promoteItem;
                        // Only the last matched line is rewritten, so the method returns right
                        // after it.
                        return true;
                    }
                }
            }

            return true;
        }
    }
}
