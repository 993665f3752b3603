/*
 * Applies a whole-sale conditional discount. CLS and BRAND parameters form class and brand lists,
 * and the rate is the R value paired with the largest T threshold. Each eligible line is checked
 * against the lists: scope O needs a class or brand match, W needs both, and other scopes pass. If
 * the rate is nonzero, the line's price times the rate is passed to SetResultToSaleflow. The
 * method returns true whether or not any line changed.
 */
using PubPromotionFunc.Commen;
using EVMETOR.MODEL;
using System;
using System.Collections;
using System.Collections.Generic;

namespace PubPromotionFunc.Promotion
{
    public static class MAPromotion
    {
        /// <summary>
        /// 整单附条件打折
        /// </summary>
        public static bool ExecResultOfTOTForMA(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, GroupModel listItem, t_rm_plan_master planModel)
        {
            ArrayList al = new ArrayList();
            ArrayList al1 = new ArrayList();
            decimal discount = 0;
            #region  获取附加条件
            // Collects CLS1, CLS2, … into al and BRAND1, BRAND2, … (uppercased) into al1, each
            // stopping at the first missing index.
            int i = 1;
            while (true)
            {
                string iClsStr = "CLS" + i.ToString();
                if (planModel.DicParm.ContainsKey(iClsStr))
                    al.Add(planModel.DicParm[iClsStr]);
                else
                    break;
                i++;
            }

            i = 1;
            while (true)
            {
                string iBrandStr = "BRAND" + i.ToString();
                if (planModel.DicParm.ContainsKey(iBrandStr))
                    al1.Add(planModel.DicParm[iBrandStr].ToUpper());
                else
                    break;
                i++;
            }
            #endregion

            #region 获取折扣
            // The rate is the R value with the same index as the largest T threshold. T entries
            // equal to 9999999 are skipped, a tie keeps the earlier index, and a missing R gives
            // 0. Example: T1 100/R1 0.9 and T2 200/R2 0.8 give discount 0.8.
            bool b = true;
            int m = 1;
            decimal maxT = 0; 
            while (b)
            {
                string str = "T" + m.ToString();
                if (planModel.DicParm.ContainsKey(str))
                {
                    if (planModel.DicParm[str] == "9999999")
                    {
                        m++;
                        continue;
                    }
                }
                else
                {
                    b = false;
                    break;
                }

                if (SIString.TryDec(planModel.DicParm[str]) > maxT)
                {
                    maxT = SIString.TryDec(planModel.DicParm[str]);
                    if (planModel.DicParm.ContainsKey("R" + m.ToString()))
                        discount = SIString.TryDec(planModel.DicParm["R" + m.ToString()]);
                    else
                        discount = 0;
                }

                m++;
            }
            #endregion

            #region 组建销售数据
            foreach (t_rm_saleflow mysale in listSaleFlow)
            {
                //并筛选参与活动的商品
                //条件一：商品按照品牌大类、小类、课组、单品、以及商品品牌开始匹配
                //条件二：拒绝特惠、赠品，0元的无效品牌
                if (mysale.sell_way != 'B' && mysale.sale_price != 0 && mysale.Gift_type != "1" && mysale.sell_way != 'C' && PubAssistanceFunc.CheckAllowDiscount(mysale) && PubAssistanceFunc.CheckPromotionItem(planModel, mysale))
                {
                    //特价商品是否参与满额活动
                    if (!RetailGlobal.IsSpePriceJoinFull)
                    {
                        // With special-price lines excluded, a line below vip_price or
                        // source_price (chosen by SpecialPlanNoVipPrice) is skipped.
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

                    //检验是否符合分类品牌规则
                    bool b1 = false;
                    bool b2 = false;
                    // Class matches use even-length prefixes of item_clsno. Brands use leading
                    // prefixes, even lengths first and then odd ones for odd-length codes, unless
                    // OpenBrandOneLevel6bit asks for an exact code match.
                    for (int j = 1; j <= mysale.item_clsno.Length / 2.00; j++)
                    {
                        if (al.Contains(mysale.item_clsno.Substring(0, 2 * j)))
                            b1 = true;
                    }
                    
                    if (!RetailGlobal.OpenBrandOneLevel6bit)
                    {
                        for (int j = 1; j <= mysale.item_brand.Length / 2.00; j++)
                        {
                            if (al1.Contains(mysale.item_brand.Substring(0, 2 * j)))
                            {
                                b2 = true;

                            }
                        }
                        if (((int)(mysale.item_brand.Length / 2.00) < mysale.item_brand.Length / 2.00) && b2 == false)
                        {
                            for (int j = 1; j <= (int)(mysale.item_brand.Length / 2.00) + 1; j++)
                            {
                                if (al1.Contains(mysale.item_brand.Substring(0, 2 * j - 1)))
                                {
                                    b2 = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (al1.Contains(mysale.item_brand))
                            b2 = true;
                    }

                    //方案适用状态OR分类品牌，以及方案其他参数基本参数都验证完毕
                    if (planModel.range_flag == "O")
                    {
                        // Only O and W filter on the lists: O drops a line matching neither, W
                        // drops one missing either, and other scopes let every eligible line
                        // through.
                        if (!b1 && !b2)
                            continue;
                    }
                    else
                    {
                        if (planModel.range_flag == "W")
                        {
                            if (!b1 || !b2)
                                continue;
                        }
                    }

                    // A zero rate leaves every line unchanged. Otherwise the new unit price,
                    // rounded to the places given by PosSalePrcPointF, goes to
                    // SetResultToSaleflow. Example: price 50 and rate 0.8 give 40.
                    if (discount != 0)
                    {
                        //当前商品折后价=销售价×折扣；
                        decimal curSaleAmount = Math.Round(mysale.sale_price * discount, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                        PubAssistanceFunc.SetResultToSaleflow(planModel, mysale, curSaleAmount);
                    }
                }
            }
            #endregion
            return true;
        }
    }
}
