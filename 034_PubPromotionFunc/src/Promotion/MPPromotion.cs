using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using EVMETOR.MODEL;
using PubPromotionFunc.Commen;

namespace PubPromotionFunc.Promotion
{
    public static class MPPromotion
    {
        /// <summary>
        /// Returns false when the plan settings give no usable quantity or code, or when an
        /// eligible line is reached with a quantity of zero or less, and true otherwise. Passing
        /// the range checks and returning true does not mean any line was marked. allModel, listCls
        /// and listBrand supply the range quantities for A, C and B, and listItem is not read.
        /// </summary>
        public static bool ExecResultOfTOTForMP(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, GroupModel listItem, t_rm_plan_master planModel)
        {
            // Holds the single brand or class code read from BRAND1 or CLS1 for ranges B and C,
            // and stays empty for every other range.
            string strNo = string.Empty;
            decimal activeValue = 0; //原始T值
            decimal targetValue = 0; //原始R值

            // These three lists are only filled for ranges O, W and I, and are read later in the
            // line-matching step.
            List<string> existItemNo = new List<string>();
            ArrayList alCls = new ArrayList();
            ArrayList alBrand = new ArrayList();
            // Each CLSn, ITEMn and BRANDn entry is read from n = 1 upward and stops at the first
            // missing number, so a gap in the numbering hides every later entry.
            if (planModel.range_flag == "O" || planModel.range_flag == "W"||planModel.range_flag=="I")
            {
                int intBig = 1;
                while (true)
                {
                    string tVal = "CLS" + intBig.ToString();
                    if (!planModel.DicParm.ContainsKey(tVal))
                        break;
                    alCls.Add(planModel.DicParm[tVal]);
                    intBig++;
                }

                int intBar = 1;
                while (true)
                {
                    string tVal = "ITEM" + intBar.ToString();
                    if (!planModel.DicParm.ContainsKey(tVal))
                        break;
                    existItemNo.Add(planModel.DicParm[tVal]);
                    intBar++;
                }

                int intNumber = 1;
                while (true)
                {
                    string tVal = "BRAND" + intNumber.ToString();
                    if (!planModel.DicParm.ContainsKey(tVal))
                        break;
                    // Brand codes are stored upper-cased, while the items' brands below are
                    // compared as they are.
                    alBrand.Add(planModel.DicParm[tVal].ToUpper());
                    intNumber++;
                }

                bool blnFind = true;
                int intI = 1;
                decimal preT = 0;
                // Keeps the Tn with the largest value and pairs it with its Rn. For example, with
                // T1=2/R1=1, T2=5/R2=3 and T3=4/R3=2, the result is activeValue 5 and targetValue
                // 3. A missing Rn gives 0.
                while (blnFind)
                {
                    string strTi = "T" + intI.ToString();
                    if (planModel.DicParm.ContainsKey(strTi))
                    {
                        // A Tn of "9999999" marks an unused step, so it is skipped without ending
                        // the scan.
                        if (planModel.DicParm[strTi] == "9999999")
                        {
                            intI++;
                            continue;
                        }
                    }
                    else
                    {
                        blnFind = false;
                        break;
                    }

                    // The comparison is strict, so a later Tn equal to the current maximum does
                    // not replace the Rn already taken.
                    if (SIString.TryDec(planModel.DicParm[strTi]) > preT)
                    {
                        preT = SIString.TryDec(planModel.DicParm[strTi]);
                        activeValue = preT;
                        if (planModel.DicParm.ContainsKey("R" + intI.ToString()))
                        {
                            targetValue = SIString.TryDec(planModel.DicParm["R" + intI.ToString()]);
                        }
                        else
                        {
                            targetValue = 0;
                        }
                    }

                    intI++;
                }
            }
            else
            {
                if (planModel.DicParm.ContainsKey("R1"))
                {
                    targetValue = SIString.TryDec(planModel.DicParm["R1"]);
                }
                if (targetValue <= 0)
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
                        strNo = SIString.TryStr(planModel.DicParm["ITEM1"]).Trim();
                    }
                }
                // Range A needs no code. Any other range that reaches here without a code returns
                // false, including a flag that none of the branches above names.
                if (planModel.range_flag != "A" && strNo == string.Empty)
                    return false;
            }
            // For rule MP, the quantity from Rn is scaled by the number of whole thresholds the
            // range quantity covers. For other rule numbers, targetValue stays as read.
            if (planModel.rule_no == "MP")
            {
                int intMy = 0;
                decimal get_t_val = 0;
                if (planModel.range_flag == "O" || planModel.range_flag == "W" || planModel.range_flag == "I")
                {
                    get_t_val = activeValue;
                }
                else if (planModel.range_flag == "A")
                {
                    get_t_val = allModel.Qty;
                }
                else if (planModel.range_flag == "B")
                {
                    GroupModel gs = listBrand.Find(delegate(GroupModel o) { return o.GroupNo == strNo; });
                    get_t_val = gs.Qty;
                }
                else if (planModel.range_flag == "C")
                {
                    GroupModel gs = listCls.Find(delegate(GroupModel o) { return o.GroupNo == strNo; });
                    get_t_val = gs.Qty;
                }
                // A threshold of zero or less would make the division below impossible. The plan
                // is rejected with an exception naming plan_no rather than returning false.
                if (get_t_val <= 0)
                    throw new Exception(String.Format("促销方案：{0}，存在异常数据，请到软件后台重新设置。", planModel.plan_no));
                if (planModel.range_flag == "A")
                {
                    intMy = (int)(allModel.Qty / get_t_val);
                }
                else if (planModel.range_flag == "B")
                {
                    GroupModel gs = listBrand.Find(delegate(GroupModel o) { return o.GroupNo == strNo; });
                    intMy = (int)(gs.Qty / get_t_val);
                }
                else if (planModel.range_flag == "C")
                {
                    GroupModel gs = listCls.Find(delegate(GroupModel o) { return o.GroupNo == strNo; });
                    intMy = (int)(gs.Qty / get_t_val);
                }
                else if (planModel.range_flag == "W" || planModel.range_flag == "O" || planModel.range_flag == "I")
                {
                    intMy = (int)(PubAssistanceFunc.GetWOAmtQty(listSaleFlow, planModel) / get_t_val);
                }
                // A quantity below one threshold leaves intMy at 0. targetValue then becomes 0
                // and no line is marked.
                if (intMy > 0)
                {
                    targetValue = targetValue * intMy;
                }
                else
                {
                    targetValue = 0;
                }
            }

            // acValue is the quantity the range holds in this sale. When it is 0, no line passes
            // the filter below.
            decimal acValue = 0;
            if (planModel.range_flag == "A")
            {
                acValue = allModel.Qty;
            }
            else if (planModel.range_flag == "B")
            {
                GroupModel gs = listBrand.Find(delegate(GroupModel o) { return o.GroupNo == strNo; });
                acValue = gs.Qty;
            }
            else if (planModel.range_flag == "C")
            {
                GroupModel gs = listCls.Find(delegate(GroupModel o) { return o.GroupNo == strNo; });
                acValue = gs.Qty;
            }
            else if (planModel.range_flag == "W" || planModel.range_flag == "O" || planModel.range_flag == "I")
            {
                acValue = PubAssistanceFunc.GetWOAmtQty(listSaleFlow, planModel);
            }

            List<t_rm_saleflow> listSFMP = new List<t_rm_saleflow>();
            string tpVersion = RetailGlobal.TradeVersions;
            foreach (t_rm_saleflow o in listSaleFlow)
            {
                // Gift lines, lines with a zero price and lines whose sell_way is 'C' or 'B' are
                // left out. Lines this method itself marks can get sell_way 'C', so they drop out
                // on a later run.
                if (o.sale_price != 0 && o.Gift_type != "1"
                    && o.sell_way != 'C'
                    && o.sell_way != 'B'
                    && acValue != 0 && PubAssistanceFunc.CheckPromotionItem(planModel, o))
                {
                    // Unless special prices may join, a line priced below its VIP price (or below
                    // its source price when SpecialPlanNoVipPrice is off) is taken as already on
                    // special price and is not used.
                    if (!RetailGlobal.IsSpePriceJoinFull)
                    {
                        if (RetailGlobal.SpecialPlanNoVipPrice)
                        {
                            if (o.sale_price < o.vip_price)
                                continue;
                        }
                        else if (o.sale_price < o.source_price)
                            continue;
                    }
                    // This check is only reached once a line has passed the filters, so a sale
                    // with no eligible line returns true even when targetValue is 0.
                    if (targetValue <= 0)
                        return false;

                    bool isExist = false;
                    if (planModel.range_flag == "A")
                    {
                        isExist = true;
                    }
                    else if (planModel.range_flag == "B")
                    {
                        if (RetailGlobal.OpenBrandOneLevel6bit)
                        {
                            if (SIString.CheckString(o.item_brand, strNo))
                            {
                                isExist = true;
                            }
                        }
                        else
                        {
                            // Without six-bit brands, only the leading strNo.Length characters of
                            // the item's brand are compared. With six-bit brands, the whole brand
                            // code is compared.
                            if (SIString.CheckString(SIString.SubChar(o.item_brand, strNo.Length), strNo))
                            {
                                isExist = true;
                            }
                        }

                    }
                    else if (planModel.range_flag == "C")
                    {
                        if (SIString.CheckString(SIString.SubChar(o.item_clsno, strNo.Length), strNo))
                        {
                            isExist = true;
                        }
                    }
                    else if (planModel.range_flag == "I")
                    {
                        // Only the item number is upper-cased. The ITEMn codes are compared as
                        // stored.
                        if (existItemNo.Contains(o.item_no.ToUpper()))
                        {
                            isExist = true;
                        }
                    }
                    else if (planModel.range_flag == "W" || planModel.range_flag == "O")
                    {
                        bool clsTrue = false, brandTrue = false;

                        #region 判断小类
                        int intLv1;
                        // Tries every even-length prefix of the class code. For example, "010203"
                        // checks "01", "0102" and "010203", so a listed parent class covers its
                        // subclasses.
                        for (intLv1 = 1; intLv1 <= o.item_clsno.Length / 2; intLv1++)
                        {
                            if (alCls.Contains(o.item_clsno.Substring(0, 2 * intLv1)))
                            {
                                clsTrue = true;
                            }
                        }
                        #endregion

                        #region 判断品牌
                        if (RetailGlobal.OpenBrandOneLevel6bit == false)
                        {
                            int intLv2;
                            for (intLv2 = 1; intLv2 <= o.item_brand.Length / 2; intLv2++)
                            {
                                if (alBrand.Contains(o.item_brand.Substring(0, 2 * intLv2)))
                                {
                                    brandTrue = true;
                                }
                            }
                            //(2014-09-30)修改成分类和品牌采用模糊查询,兼容YWCZD版本。
                            if (!brandTrue && o.item_brand.Length % 2 > 0)
                            {
                                int intLv3;
                                for (intLv3 = 1; intLv3 <= (o.item_brand.Length / 2 + 1); intLv3++)
                                {
                                    if (alBrand.Contains(o.item_brand.Substring(0, 2 * intLv3 - 1)))
                                    {
                                        brandTrue = true;
                                    }
                                }
                            }
                        }
                        else //开启品牌六位
                        {
                            // In six-bit brand mode, only an exact match of the whole brand code
                            // counts.
                            if (alBrand.Contains(o.item_brand))
                            {
                                brandTrue = true;
                            }
                        }
                        #endregion

                        //4.0的区间成交规定区分是和还是或
                        if (planModel.range_flag == "W")
                        {
                            //满足两个条件
                            if (clsTrue)
                                if (brandTrue)
                                    isExist = true;
                        }
                        else if (planModel.range_flag == "O")
                        {
                            //满足一个条件
                            if (clsTrue || brandTrue)
                                isExist = true;
                        }
                    }
                    if (isExist)
                        listSFMP.Add(o);
                }
            }

            // The cheapest lines are used first, so the promoted quantity goes to the
            // lowest-priced units.
            listSFMP.Sort(SortSalePrice);

            for (int i = 0; i < listSFMP.Count; i++)
            {
                t_rm_saleflow o = listSFMP[i];
                for (int intI = 0; intI < listSaleFlow.Count; intI++)
                {
                    t_rm_saleflow curSF = listSaleFlow[intI];
                    // Lines that already carry this plan are passed over, so one candidate cannot
                    // cause the same line to be marked twice.
                    if (curSF.CurPlan == null || !string.Equals(curSF.CurPlan.PlanModel.plan_no, planModel.plan_no))
                    {
                        // A candidate is matched back to a sale line by item number, quantity and
                        // price, not by reference. The first unmarked equal line is the one
                        // changed.
                        if (string.Equals(curSF.item_no, o.item_no) && curSF.sale_qnty == o.sale_qnty && curSF.sale_price == o.sale_price)
                        {
                            // When the line holds more units than are left to cover, a clone takes
                            // exactly the remaining quantity. For example, 4 units with 1 left
                            // gives a marked clone of 1 and leaves 3 on the original line.
                            if (curSF.sale_qnty > targetValue)
                            {
                                t_rm_saleflow tsf = curSF.Clone() as t_rm_saleflow;
                                tsf.sale_qnty = targetValue;
                                PubAssistanceFunc.SetResultToSaleflow(planModel, tsf, 0);
                                if (tsf.CurPlan != null && tsf.sale_money <= 0)
                                {
                                    tsf.shift_no = "C";
                                    if ("Y".Equals(tpVersion))
                                    {
                                        tsf.sell_way = 'C';
                                    }
                                }
                                // The clone goes in before the current line. The index is then
                                // stepped on so that it points at curSF again.
                                listSaleFlow.Insert(intI, tsf);
                                intI++;

                                curSF.sale_qnty = curSF.sale_qnty - targetValue;
                                curSF.spec_flag = string.Empty;
                                // The number of decimal places comes from the digit at index 1 of
                                // PosSaleAmtPointF. Both amounts are recomputed because the
                                // quantity changed.
                                curSF.sale_money = Math.Round(curSF.sale_price * curSF.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                                curSF.source_money = Math.Round(curSF.source_price * curSF.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));

                                targetValue = 0;
                            }
                            else
                            {
                                // The whole line fits within the remaining quantity, so it is
                                // marked as it stands and its quantity is taken off what is left.
                                PubAssistanceFunc.SetResultToSaleflow(planModel, curSF, 0);
                                targetValue = targetValue - curSF.sale_qnty;
                                if (curSF.CurPlan != null && curSF.sale_money <= 0)
                                {
                                    curSF.shift_no = "C";
                                    if ("Y".Equals(tpVersion))
                                    {
                                        curSF.sell_way = 'C';
                                    }
                                }
                            }
                        }

                        if (targetValue <= 0)
                            break;
                    }
                }

                if (targetValue <= 0)
                    break;
            }

            return true;
        }

        /// <summary>
        /// Orders lines by ascending sale_price. Equal prices compare as 0, and List.Sort is not
        /// stable, so the order among equal-priced lines is not fixed.
        /// </summary>
        static int SortSalePrice(t_rm_saleflow o1, t_rm_saleflow o2)
        {
            int result = o1.sale_price.CompareTo(o2.sale_price);
            if (result != 0)
            {
                return result;
            }
            else
            {
                return o1.sale_price.CompareTo(o2.sale_price);
            }
        }
    }
}
