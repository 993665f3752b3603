/*
 * Applies a price-rate promotion to every sale line that a plan covers, using the lowest nonzero
 * Rn rate found across the plan's numbered steps. Lines are filtered by gift, discount and
 * promotion checks, and for ranges O and W also by the plan's class and brand lists. Each line's
 * new price is its base price times the rate, and it is written only when it is lower than the
 * current price.
 */
using System;
using System.Collections.Generic;
using EVMETOR.MODEL;
using System.Collections;
using System.Data.SqlClient;
using PubPromotionFunc.Commen;

namespace PubPromotionFunc.Promotion
{
    public static class MQPromotion
    {
        /// <summary>
        /// 买满促销
        /// </summary>
        /// <param name="listSaleFlow">小票明细</param>
        /// <param name="planModel">总方案信息</param>
        /// <returns></returns>
        public static bool ExecResultOfAddForMQ(List<t_rm_saleflow> listSaleFlow, t_rm_saleflow curSale, t_rm_plan_master planModel, t_rm_vip_info vipInfo=null,
            List<t_rm_vip_cls_discount> vipTypeClsDiscount=null)
        {
            bool blnForExit = true;
            int intI = 1;
            decimal getRval = 0;
            decimal dis_price = 0;

            ArrayList alCls = new ArrayList();
            ArrayList alBrand = new ArrayList();

            int intBig = 1;
            while (true)
            {
                string tVal = "CLS" + intBig.ToString();
                if (!planModel.DicParm.ContainsKey(tVal))
                    break;
                alCls.Add(planModel.DicParm[tVal]);
                intBig++;
            }

            int intNumber = 1;
            while (true)
            {
                string tVal = "BRAND" + intNumber.ToString();
                if (!planModel.DicParm.ContainsKey(tVal))
                    break;
                alBrand.Add(planModel.DicParm[tVal].ToUpper());
                intNumber++;
            }

            // Only the presence of each Tn matters here: a missing Tn ends the scan and "9999999"
            // skips a step. The Tn value is never compared, and only Rn is read. For example,
            // R1=0.9 and R2=0.8 give a getRval of 0.8.
            while (blnForExit)
            {
                string strTi = "T" + intI.ToString();
                if (planModel.DicParm.ContainsKey(strTi))
                {
                    if (planModel.DicParm[strTi] == "9999999")
                    {
                        intI++;
                        continue;
                    }
                }
                else
                {
                    blnForExit = false;
                    break;
                }
                #region append 3/24
                decimal rv = 0;
                if (planModel.DicParm.ContainsKey("R" + intI.ToString()))
                {
                    rv = SIString.TryDec(planModel.DicParm["R" + intI.ToString()]);
                }
                // The first nonzero R read becomes the starting value, and a later 0 is skipped
                // so it does not replace a nonzero value.
                if (getRval == 0)
                {
                    getRval = rv;
                }
                else
                {
                    if (rv != 0 && getRval > rv)
                        getRval = rv;
                }
                #endregion
                intI++;
            }

            // Every line that passes the filters is considered. No quantity limit applies, unlike
            // the MP rule.
            foreach (t_rm_saleflow o in listSaleFlow)
            { 
                if (o.sale_price != 0 && o.Gift_type != "1" && PubAssistanceFunc.CheckAllowDiscount(o) && PubAssistanceFunc.CheckPromotionItem(planModel, o))
                {
                    bool clsFlag = false, brandFlag = false;
                    #region 判断小类
                    int intLv1;
                    for (intLv1 = 1; intLv1 <= o.item_clsno.Length / 2; intLv1++)
                    {
                        if (alCls.Contains(o.item_clsno.Substring(0, 2 * intLv1)))
                        {
                            clsFlag = true;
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
                                brandFlag = true;
                            }
                        }
                        //(2014-09-30)修改成分类和品牌采用模糊查询,兼容YWCZD版本。
                        if (!brandFlag && o.item_brand.Length % 2 > 0)
                        {
                            int intLv3;
                            for (intLv3 = 1; intLv3 <= (o.item_brand.Length / 2 + 1); intLv3++)
                            {
                                if (alBrand.Contains(o.item_brand.Substring(0, 2 * intLv3 - 1)))
                                {
                                    brandFlag = true;
                                }
                            }
                        }
                    }
                    else //开启品牌六位
                    {
                        if (alBrand.Contains(o.item_brand))
                        {
                            brandFlag = true;
                        }
                    }
                    #endregion

                    // Only ranges O and W use the class and brand flags. Any other range flag lets
                    // every filtered line through.
                    if (planModel.range_flag == "O")
                    {
                        if (!clsFlag && !brandFlag)
                            continue;
                    }
                    else if (planModel.range_flag == "W")
                    {
                        if (!(clsFlag && brandFlag))
                            continue;
                    }

                    // When no step has a nonzero rate, getRval stays 0 and no line is changed.
                    if (getRval != 0)
                    {
                        // Under rule MQ with other_para "1", lines that carry a card number start
                        // from the VIP price. All other lines start from source_price.
                        if (planModel.rule_no == "MQ" && planModel.other_para == "1" && !string.IsNullOrEmpty(o.card_no))
                        {
                            dis_price = PubAssistanceFunc.GetVipPriceInfo(vipInfo, o, vipTypeClsDiscount);
                        }
                        else
                        {
                            dis_price = o.source_price;
                        }

                        // For example, a base price of 10 with a rate of 0.8 gives 8.
                        decimal get_after_val = dis_price * getRval;

                        // The new price is applied only when it is below the current sale price,
                        // so this promotion never raises a line's price.
                        if (o.sale_price > get_after_val)
                        {
                            PubAssistanceFunc.SetResultToSaleflow(planModel, o, get_after_val);
                        }
                    }
                }
            }

            return true;
        }
    }
}
