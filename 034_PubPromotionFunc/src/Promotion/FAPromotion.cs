/*
 * Spreads a fixed price reduction for a promotion plan across the matching sale lines of one
 * transaction. The plan's DicParm dictionary supplies the thresholds (T keys), the reduction
 * amounts (R keys) and the classes, brands or items in range. range_flag decides how lines are
 * matched, and rule_no (FA or FB) decides how the threshold and the number of repetitions are
 * found. The method reads the parameters, multiplies the reduction by the number of whole
 * thresholds the matched quantity covers, then walks the lines from cheapest to dearest and gives
 * each matched line a share in proportion to its quantity. It then recomputes the amount of the
 * last line that got a share so the total comes out exact, and records the plan on that line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PubPromotionFunc.Commen;
using EVMETOR.MODEL;
using System.Linq;

namespace PubPromotionFunc.Promotion
{
    public static class FAPromotion
    {
        private static Func<t_rm_saleflow, decimal> fa;

        /// <summary>
        /// 计算A组合的特例降价
        /// </summary>
        /// <param name="listSaleFlow">销售流水表数据</param>
        /// <param name="allModel">计算后的未参加促销的商品信息</param>
        /// <param name="listCls">计算后的未参加促销的商品分类信息</param>
        /// <param name="listBrand">计算后的未参加促销的商品品牌信息</param>
        /// <param name="listItem">计算后的未参加促销的商品货号信息</param>
        /// <param name="planModel">促销方案实体</param>
        /// <returns>True：方案命中 False：方案未命中</returns>
        public static bool ExecResultOfTOTForFA(List<t_rm_saleflow> listSaleFlow, GroupModel allModel,
                                                 List<GroupModel> listCls, List<GroupModel> listBrand,
                                                 GroupModel listItem, t_rm_plan_master planModel)
        {
            //下面这些变量赋值要在最前的位置！避免在异常的时候引用到的变量中无值
            List<string> paraTemp = new List<string>(planModel.DicParm.Keys);
            // Filled only for rule FB with range I: it holds the value of every parameter key
            // containing ITEM, and each line's trimmed item_no is later checked against it.
            List<string> itemTemp = new List<string>();

            decimal widthIndex = 0;  // 宽度位置
            string tempKey = "";   //tempKey临时变量
            decimal fa = 0;         // 优惠价格 按量优惠的价格
            decimal originAmt = 0;//计算满足条件部分的金额

            // arrCls holds class codes and arrBrand holds upper-cased brand codes; a line matches
            // when a prefix of its code in 2-character steps appears in the list.
            ArrayList arrCls = new ArrayList();
            ArrayList arrBrand = new ArrayList();
            string strNo = string.Empty; //取出编号
            if (planModel.range_flag == "O" || planModel.range_flag == "W")
            {
                // O:或关系 W:外部满足条件即参加
                for (int i = 1; ; i++)
                {
                    tempKey = "CLS" + i.ToString();
                    if (!planModel.DicParm.ContainsKey(tempKey)) break;
                    {
                        arrCls.Add(planModel.DicParm[tempKey]);
                    }
                }
                for (int i = 1; ; i++)
                {
                    tempKey = "BRAND" + i.ToString();
                    if (!planModel.DicParm.ContainsKey(tempKey)) break;
                    {
                        arrBrand.Add(planModel.DicParm[tempKey].ToUpper());
                    }
                }
                bool isNext = true;
                int i1 = 1;
                // 取出计算宽度
                decimal max = 0;
                // Picks the largest threshold among T1, T2, ... and takes its paired Rn as the
                // reduction. The scan stops at the first missing Tn and skips any value equal to
                // the string 9999999. Example: T1=2,R1=5 and T2=3,R2=8 give widthIndex 3 and fa 8;
                // a later, smaller Tn does not replace them.
                while (isNext)
                {
                    tempKey = "T" + i1.ToString();
                    if (planModel.DicParm.ContainsKey(tempKey))
                    {
                        if (planModel.DicParm[tempKey] == "9999999")
                        {
                            i1++;
                            continue;
                        }
                        if (SIString.TryDec(planModel.DicParm[tempKey]) > max)
                        {
                            max = SIString.TryDec(planModel.DicParm[tempKey]);
                            widthIndex = max;
                            if (planModel.DicParm.ContainsKey("R" + i1.ToString()))
                            {
                                fa = SIString.TryDec(planModel.DicParm["R" + i1.ToString()]); ;
                            }
                            else
                            {
                                fa = 0;
                            }
                        }

                        i1++;
                        continue;
                    }
                    else
                    {
                        isNext = false;
                    }
                }
            }
            else if (planModel.rule_no == "FB" && planModel.range_flag == "C")
            {
                //分类或
                string tempKeys = "CLS";
                // Unlike the numbered loops above, this takes every key starting with CLS in any
                // order, so gaps in the numbering do not matter.
                foreach (KeyValuePair<string, string> item in planModel.DicParm)
                {
                    if (item.Key.ToUpper().StartsWith(tempKeys))
                    {
                        arrCls.Add(item.Value);
                    }
                }
            }
            else
            {
                // Fixed ranges use R1 as the reduction; a missing or non-positive R1 makes the
                // plan miss before any line is touched.
                if (planModel.DicParm.ContainsKey("R1"))
                {
                    fa = SIString.TryDec(planModel.DicParm["R1"]);
                }
                if (fa <= 0)
                    return false;
                if (planModel.range_flag == "B")
                {
                    if (planModel.DicParm.ContainsKey("BRAND1"))
                    {
                        strNo = SIString.TryStr(planModel.DicParm["BRAND1"]).Trim();
                    }
                }
                else if (planModel.range_flag == "C")
                {
                    if (planModel.DicParm.ContainsKey("CLS1"))
                    {
                        strNo = SIString.TryStr(planModel.DicParm["CLS1"]).Trim();
                    }
                }
                else if (planModel.range_flag == "I")
                {
                    if (planModel.DicParm.ContainsKey("ITEM1"))
                    {
                        if (planModel.rule_no == "FA")
                        {
                            strNo = SIString.TryStr(planModel.DicParm["ITEM1"]).Trim();
                        }
                        else if (planModel.rule_no == "FB")
                        {
                            for (int i = 0; i < paraTemp.Count; i++)
                            {
                                if (paraTemp[i].Contains("ITEM"))
                                {
                                    itemTemp.Add(planModel.DicParm[paraTemp[i]]);

                                }
                            }

                        }

                    }
                }
                // Range A needs no code; every other range misses when neither a code nor an item
                // list was found.
                if (planModel.range_flag != "A" && strNo == string.Empty && itemTemp.Count == 0)
                    return false;
            }

            decimal totQty = 0;
            // Rule FA: the threshold is widthIndex for O/W and T1 otherwise, and the reduction is
            // multiplied by the number of whole thresholds the matched quantity covers. Example:
            // T1=3, R1=10 and a matched quantity of 7 give times 2 and fa 20; with a quantity of
            // 2, times is 0 and fa stays 10.
            if (planModel.rule_no == "FA")
            {
                decimal wdth = 0;
                int times = 0;
                if (planModel.range_flag == "O" || planModel.range_flag == "W" )
                {
                    wdth = widthIndex;
                }
                else if (planModel.DicParm.ContainsKey("T1"))
                {
                    wdth = SIString.TryDec(planModel.DicParm["T1"]);
                }
                if (wdth <= 0)
                {
                    // A non-positive threshold would leave the divisions below with no usable
                    // divisor, so the method throws with plan_no instead of returning false.
                    throw new Exception(string.Format("促销方案：{0}，存在异常数据，请到软件后台重新设置。", planModel.plan_no));
                }
                if (planModel.range_flag == "A")
                {
                    times = (int)(allModel.Qty / wdth);
                }
                else if (planModel.range_flag == "B")
                {
                    // listBrand must hold a group whose GroupNo equals strNo, because Find gives
                    // null when none matches; the same applies to listCls below.
                    GroupModel gmBrand = listBrand.Find(o => o.GroupNo == strNo);
                    times = (int)(gmBrand.Qty / wdth);
                }
                else if (planModel.range_flag == "C")
                {
                    GroupModel gmCls = listCls.Find(o => o.GroupNo == strNo);
                    times = (int)(gmCls.Qty / wdth);
                }
                else if (planModel.range_flag == "I")
                {
                    times = (int)(listItem.Qty / wdth);
                }
                else if (planModel.range_flag == "W" || planModel.range_flag == "O")
                {
                    times = (int)(PubAssistanceFunc.GetWOAmtQty(listSaleFlow, planModel) / wdth);
                }
                if (times > 0)
                {
                    fa = fa * times;
                }
            }
            else if (planModel.rule_no == "FB")
            {
                // Rule FB differs from FA in two ways: for non-O/W ranges it takes the largest Tn
                // with its Rn instead of T1, and for range C it counts the quantity itself across
                // every listed class.
                decimal wdth = 0;
                int times = 0;
                List<string> tmpList = new List<string>(planModel.DicParm.Keys);
                if (planModel.range_flag == "O" || planModel.range_flag == "W")
                {
                    wdth = widthIndex;
                }
                else if (planModel.DicParm.ContainsKey("T1"))
                {
                    // 取出最大的门
                    int i = 1;
                    decimal width = 0;
                    decimal fa2 = 0;
                    // This is the same largest-threshold scan as in the O/W branch. If the winning
                    // Tn has no Rn, fa2 keeps the R of an earlier, smaller winner, or 0.
                    while (true)
                    {
                        if (planModel.DicParm.ContainsKey("T" + i.ToString()))
                        {
                            if (planModel.DicParm["T" + i.ToString()].ToString() != "9999999" && SIString.TryDec(planModel.DicParm["T" + i.ToString()]) > width)
                            {
                                width = SIString.TryDec(planModel.DicParm["T" + i.ToString()]);
                                if (planModel.DicParm.ContainsKey("R" + i.ToString()))
                                {
                                    fa2 = SIString.TryDec(planModel.DicParm["R" + i.ToString()]);
                                }
                            }
                            i++;
                            continue;
                        }
                        wdth = width;
                        fa = fa2;
                        break;
                    }
                }
                if (wdth <= 0)
                {
                    throw new Exception(string.Format("促销方案：{0}，存在异常数据，请到软件后台重新设置。", planModel.plan_no));
                }
                if (planModel.range_flag == "I")
                {
                    times = (int)(listItem.Qty / wdth);
                }
                else if (planModel.range_flag == "W" || planModel.range_flag == "O")
                {
                    times =  (int)(PubAssistanceFunc.GetWOAmtQty(listSaleFlow, planModel) / wdth);
                }
                else if (planModel.range_flag == "C")
                {
                    // Sums sale_qnty over the lines whose class code has a prefix in arrCls; the
                    // break makes each line count once. Example: class 0102 is tested as 01 and
                    // then 0102. totQty is reused below as the divisor.
                    foreach (t_rm_saleflow item in listSaleFlow)
                    {
                        for (int i = 1; i <= (item.item_clsno.Length / 2); i++)
                        {
                            if (arrCls.Contains(item.item_clsno.Substring(0, 2 * i)))
                            {
                                totQty += item.sale_qnty;
                                break;
                            }
                        }
                    }

                    times =  (int)(totQty / wdth);
                }
                if (times > 0)
                {
                    fa = fa * times;
                }
            }

            //计算商品金额
            decimal totalSalAmt = 0;
            // totalSalAmt holds a quantity, not money. It is the same matched quantity used for
            // times, and it becomes the divisor when fa is split across lines.
            if (planModel.range_flag == "A")
            {
                totalSalAmt = allModel.Qty;
            }
            else if (planModel.range_flag == "B")
            {
                GroupModel gmBrand = listBrand.Find(o => o.GroupNo == strNo);
                totalSalAmt = gmBrand.Qty;
            }
            else if (planModel.range_flag == "C")
            {
                if (planModel.rule_no == "FB")
                {
                    totalSalAmt = totQty;
                }
                else
                {
                    GroupModel gmCls = listCls.Find(o => o.GroupNo == strNo);
                    totalSalAmt = gmCls.Qty;
                }
            }
            else if (planModel.range_flag == "I")
            {
                totalSalAmt = listItem.Qty;
            }
            else if (planModel.range_flag == "W" || planModel.range_flag == "O")
            {
                totalSalAmt = PubAssistanceFunc.GetWOAmtQty(listSaleFlow, planModel);
            }
            int index = listSaleFlow.Count;  //在最后一次做商品级的处理
            // calcIndex is the 1-based position of the current line in the price-sorted list.
            // discIndex records the position of the last line that got a share, and stays 0 if
            // none did.
            int calcIndex = 0;
            int discIndex = 0;

            // Lines are visited from the lowest to the highest sale_price. ToList builds a new
            // list, so the caller's list keeps its order, and the final pass must use this same
            // list for discIndex to point at the right line.
            listSaleFlow = listSaleFlow.OrderBy(a => a.sale_price).ToList();
            foreach (t_rm_saleflow item in listSaleFlow)
            {
                // 从分类，在从品牌 最后是货号，这样一定会计算出来的
                calcIndex++;
                bool isCalc = false;
                if (planModel.range_flag == "A")
                {
                    //全部计算
                    isCalc = true;
                }
                else if (planModel.range_flag == "B")
                {
                    //组合中计算
                    //取出全部的品牌
                    int i = 1;
                    // For each line, the brand list is rebuilt from BRAND1, BRAND2, ...; the range
                    // B setup above never filled arrBrand.
                    while (true)
                    {
                        tempKey = "BRAND" + i.ToString();
                        if (!planModel.DicParm.ContainsKey(tempKey)) break;
                        {
                            arrBrand.Add(planModel.DicParm[tempKey].ToUpper());
                        }
                        i++;
                    }
                    bool brandIn = false;

                    // With the 6-bit single-level brand option off, brands match on even-length
                    // prefixes. For an odd-length code with no even match, the odd-length prefixes
                    // 1, 3, ... up to the full code are tried. Example: brand 01A02 tests 01 and
                    // 01A0, then 0, 01A and 01A02.
                    if (!RetailGlobal.OpenBrandOneLevel6bit)
                    {
                        for (int i1 = 1; i1 <= (item.item_brand.Length / 2); i1++)
                        {
                            if (arrBrand.Contains(item.item_brand.Substring(0, 2 * i1)))
                            {
                                brandIn = true;
                            }
                        }
                        if (!brandIn && item.item_brand.Length % 2 > 0)//兼容三级品牌
                        {
                            for (int i1 = 1; i1 <= (item.item_brand.Length / 2) + 1; i1++)
                            {
                                if (arrBrand.Contains(item.item_brand.Substring(0,2*i1-1)))
                                {
                                    brandIn = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With the option on, only the whole upper-cased brand code is compared.
                        if (arrBrand.Contains(item.item_brand.ToUpper()))
                        {
                            brandIn = true;
                        }
                    }
                    if (brandIn)
                    {
                        isCalc = true;
                    }
                }
                else if (planModel.range_flag == "C")
                {
                    if (planModel.rule_no == "FB")
                    {
                        for (int i = 1; i <= (item.item_clsno.Length / 2); i++)
                        {
                            if (arrCls.Contains(item.item_clsno.Substring(0, 2 * i)))
                            {
                                isCalc = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Rule FA class range: the line's class code and strNo's length are passed
                        // to SIString.SubChar, and the result is compared with strNo by
                        // SIString.CheckString.
                        if (SIString.CheckString(SIString.SubChar(item.item_clsno, strNo.Length), strNo))
                        {
                            isCalc = true;
                        }
                    }
                }
                else if (planModel.range_flag == "I")
                {

                    if (planModel.rule_no == "FA")
                    {
                        if (SIString.CheckString(item.item_no, strNo))
                        {
                            isCalc = true;
                        }
                    }
                    else
                    {
                        // Rule FB item range: the line matches if its trimmed item_no is in the
                        // ITEM list gathered earlier.
                        if (itemTemp.Contains(item.item_no.Trim()))
                        {
                            isCalc = true;
                        }
                    }
                }
                else if (planModel.range_flag == "W" || planModel.range_flag == "O")
                {
                    // 计算分类
                    bool isCls = false, isBrand = false;
                    // Class and brand matches are worked out separately and then combined: W needs
                    // both, O needs either one.
                    for (int i = 1; i <= (item.item_clsno.Length / 2); i++)
                    {
                        if (arrCls.Contains(item.item_clsno.Substring(0, 2 * i)))
                        {
                            isCls = true;
                        }
                    }

                    //计算品牌
                    if (!RetailGlobal.OpenBrandOneLevel6bit)
                    {
                        for (int i = 1; i <= (item.item_brand.Length / 2); i++)
                        {
                            if (arrBrand.Contains(item.item_brand.Substring(0, 2 * i)))
                            {
                                isBrand = true;
                            }
                        }
                        if (!isBrand && item.item_brand.Length % 2 > 0)//兼容三级品牌
                        {
                            for (int i = 1; i <= (item.item_brand.Length / 2) + 1; i++)
                            {
                                if (arrBrand.Contains(item.item_brand.Substring(0, 2 * i - 1)))
                                {
                                    isBrand = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (arrBrand.Contains(item.item_brand.ToUpper()))
                        {
                            isBrand = true;
                        }
                    }

                    // 参与判断
                    if (planModel.range_flag == "W")
                    {
                        // 与
                        if (isCls)
                        {
                            if (isBrand)
                                isCalc = true;
                        }
                    }
                    else if (planModel.range_flag == "O")
                    {
                        // 或者
                        if (isCls || isBrand)
                            isCalc = true;
                    }
                }

                //赠品的处理
                if (isCalc)
                {
                    //赠品、0价类、刷卡送券与现金礼品不参与特价折扣
                    if (item.sale_price == 0 || item.Gift_type == "1" || item.sell_way =='C')
                    {
                        // Some matched lines take no share: those with a zero price, Gift_type 1
                        // or sell_way C. Among these, lines with shift_no C that are already under
                        // an MP or MI plan have their quantity removed from the divisor, so the
                        // other lines split the whole reduction. Every such line still adds its
                        // money to originAmt.
                        if (item.shift_no == "C" && item.CurPlan != null && item.CurPlan.PlanModel != null &&
                            (item.CurPlan.PlanModel.rule_no == "MP" || item.CurPlan.PlanModel.rule_no == "MI"))
                        {
                            totalSalAmt -= item.sale_qnty;
                        }
                        originAmt += item.sale_money;
                        continue;
                    }
                }
                // originAmt sums every line that reaches this point, matching or not. It is the
                // whole total that the last discounted line is balanced against.
                originAmt += item.sale_money;

                // A zero totalSalAmt skips all sharing, so the division below never runs with a
                // zero divisor.
                if (totalSalAmt != 0 && PubAssistanceFunc.CheckPromotionItem(planModel, item))
                {
                    // Unless IsSpePriceJoinFull is set, lines already priced below vip_price (when
                    // SpecialPlanNoVipPrice is set) or below source_price are left out. Their
                    // money still stays in originAmt.
                    if (!RetailGlobal.IsSpePriceJoinFull)
                    {
                        if (RetailGlobal.SpecialPlanNoVipPrice)
                        {
                            if (item.sale_price < item.vip_price)
                                continue;
                        }
                        else if (item.sale_price < item.source_price)
                        {
                            continue;
                        }
                    }
                    // fa does not change inside this loop, so this exits at the first eligible
                    // line, before SetResultToSaleflowForTot has changed any line.
                    if (fa <= 0)
                    {
                        return false;
                    }
                    decimal calcAmt = 0;
                    if (isCalc)
                    {
                        discIndex = calcIndex;  //记录上最后一个才做促销的索引
                        //获取记录计算后的价格
                        if ((fa / totalSalAmt) > item.sale_price)
                        {
                            calcAmt = item.sale_price * item.sale_qnty;
                        }
                        else
                        {
                            calcAmt = Math.Round(fa * (item.sale_qnty / totalSalAmt), Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        }
                        // A promoted line counts in originAmt with the amount its share is taken from.
                        originAmt -= item.sale_money;
                        PubAssistanceFunc.SetResultToSaleflowForTot(planModel, item, calcAmt);
                        // The amount before the call was subtracted above and the amount after the
                        // call is added here, so originAmt follows whatever the call writes to
                        // sale_money.
                        originAmt += item.sale_money + calcAmt;
                    }
                }
            }
            // The last discounted line is reset to originAmt minus fa minus all other lines, so the
            // lines sum to exactly the intended total despite per-line rounding.
            if (fa > 0)
            {  //商品级的处理
                decimal ChangePrice = 0;
                int currIndex = 0;
                // Finds the line at discIndex in the same sorted order. If no line got a share,
                // discIndex is 0, nothing matches and the method returns true at the end.
                foreach (t_rm_saleflow sale in listSaleFlow)
                {
                    currIndex++;
                    if (discIndex == currIndex)
                    {
                        int innIndex = 0;
                        foreach (t_rm_saleflow inns in listSaleFlow)
                        {
                            innIndex++;
                            if (discIndex != innIndex)
                                ChangePrice += inns.sale_money;
                        }
                        // 最后的金额跟预设的不一致
                        sale.sale_money = Math.Round((originAmt - fa - ChangePrice), Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        // The price and source_money are worked out again from the new amount:
                        // price decimals come from PosSalePrcPointF and amount decimals from
                        // PosSaleAmtPointF.
                        sale.sale_price = Math.Round(sale.sale_money / sale.sale_qnty, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                        sale.source_money = Math.Round(sale.source_price * sale.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));

                        //加入当前处于Tot的促销方案
                        t_rm_plan_master_extend curplan = new t_rm_plan_master_extend();
                        curplan.PlanModel = planModel;
                        curplan.has_spe_price = Math.Round(sale.sale_price, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));

                        // The plan is added to TotPlan only when PlanExist returns a negative
                        // result for ListPlan. BeforeSetNewPlan runs before this line's CurPlan is
                        // replaced.
                        if (PubAssistanceFunc.PlanExist(sale.ListPlan, curplan) < 0)
                        {
                            sale.TotPlan.Add(curplan);
                        }
                        PubAssistanceFunc.BeforeSetNewPlan(sale, planModel);
                        sale.CurPlan = curplan;
                        return true; // 这一次执行后就跳出循环
                    }
                }
            }
            return true;
        }
    }
}
