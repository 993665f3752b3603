/*
 * Applies a brand-based discount to the single line curSale. The line must pass the zero-price,
 * gift, CheckAllowDiscount and CheckPromotionItem filters and, for scope W, match both the class
 * and brand lists. The first BRAND entry matching the line's brand then selects the rate R of the
 * same index. The target price is the VIP price from GetVipPriceInfo times the rate when rule MD
 * has other_para "1" and the line has a card number, otherwise source_price times the rate.
 * SetResultToSaleflow applies it only if it is below the current sale_price.
 */
using EVMETOR.MODEL;
using System;
using System.Collections.Generic;
using System.Linq;
using PubPromotionFunc.Commen;
using System.Collections;

namespace PubPromotionFunc.Promotion
{
    public static class MDPromotion
    {
        /// <summary>
        /// 执行满打方案，以当前销售商品计算
        /// </summary>
        public static bool ExecResultOfAddForMD(List<t_rm_saleflow> listSaleFlow, t_rm_saleflow curSale, t_rm_plan_master planModel, t_rm_vip_info vipInfo = null, List<t_rm_vip_cls_discount> vipTypeClsDiscount = null)
        {

            ArrayList al = new ArrayList();
            ArrayList al1 = new ArrayList();
            int i = 1;
            #region  获取附加条件
            // al and al1 hold the CLS and BRAND entries (brands uppercased) used by the W check
            // below.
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
            t_rm_saleflow mysale = curSale;
            bool b = true;
            int m = 1;
            decimal discount = 0;
            decimal SalePrice = 0;
            //并筛选参与活动的商品
            //销售价为0、赠品的商品不参与计算
            if (mysale.sale_price == 0 || mysale.Gift_type == "1")
                return false;
            //先根据参数设置过滤大分类、品牌
            if (!PubAssistanceFunc.CheckAllowDiscount(mysale))
                return false;
            if (!PubAssistanceFunc.CheckPromotionItem(planModel, mysale))
                return false;

            bool curSaleClsExist = false;
            bool curSaleBrandExist = false;
            // curSaleClsExist and curSaleBrandExist use even-length class prefixes and the same
            // brand prefix rules as the other plans; they only decide scope W, which needs both.
            for (int j = 1; j <= mysale.item_clsno.Length / 2.00; j++)
            {
                if (al.Contains(mysale.item_clsno.Substring(0, 2 * j)))
                    curSaleClsExist = true;
            }
            if (!RetailGlobal.OpenBrandOneLevel6bit)
            {
                for (int j = 1; j <= mysale.item_brand.Length / 2.00; j++)
                {
                    if (al1.Contains(mysale.item_brand.Substring(0, 2 * j)))
                        curSaleBrandExist = true;
                }
                if (((int)(mysale.item_brand.Length / 2.00) < mysale.item_brand.Length / 2.00) && curSaleBrandExist == false)
                {
                    for (int j = 1; j <= (int)(mysale.item_brand.Length / 2.00) + 1; j++)
                    {
                        if (al1.Contains(mysale.item_brand.Substring(0, 2 * j - 1)))
                            curSaleBrandExist = true;
                    }
                }
            }
            else
            {
                if (al1.Contains(mysale.item_brand))
                    curSaleBrandExist = true;
            }
            //如果按主营种类和品牌双重条件过滤，先验证条件是否同时满足
            if (planModel.range_flag == "W")
            {
                if (!curSaleClsExist || curSaleBrandExist == false)
                {
                    return false;
                }
            }
            // Scans BRAND1, BRAND2, … for the first entry matching the line's brand and takes R of
            // the same index. The match is exact with OpenBrandOneLevel6bit; otherwise the brand,
            // cut by SubChar to the entry's length, is compared with the entry. If that R is
            // missing, the scan still ends with discount 0.
            while (b)
            {
                string key = "BRAND" + m.ToString();
                bool needconfirmdiscount = false;
                if (planModel.DicParm.ContainsKey(key))
                {
                    if (RetailGlobal.OpenBrandOneLevel6bit)
                    {
                        if (planModel.DicParm[key] == mysale.item_brand)
                        {
                            needconfirmdiscount = true;
                            b = false;
                        }
                    }
                    else
                    {
                        string myItemBrand = mysale.item_brand;
                        string configParam = planModel.DicParm[key];
                        if (SIString.CheckString(SIString.SubChar(myItemBrand, configParam.Length), configParam))
                        {
                            needconfirmdiscount = true;
                            b = false;
                        }
                    }
                }
                else
                {
                    b = false;
                    break;
                }
                if (needconfirmdiscount)
                {
                    if (planModel.DicParm.ContainsKey("R" + m.ToString()))
                    {
                        discount = SIString.TryDec(planModel.DicParm["R" + m.ToString()]);
                        break;
                    }
                }
                m++;
            }

            // A line whose brand matches no entry, or whose rate is 0, is left unchanged and
            // reported as not applied.
            if (discount == 0)
                return false;

            #region 根据方案类型判断应用何种计算规则
            //贵宾卡价MD
            if (planModel.rule_no == "MD" && planModel.other_para == "1" && !string.IsNullOrEmpty(mysale.card_no))
            {
                // The VIP base applies only for rule MD with other_para 1 and a card number;
                // otherwise source_price is used. The result is not rounded here.
                decimal vipPrice = PubAssistanceFunc.GetVipPriceInfo(vipInfo, mysale, vipTypeClsDiscount);
                SalePrice = vipPrice * discount;
            }
            else
            {
                SalePrice = mysale.source_price * discount;
            }
            #endregion
            // The discount only ever lowers the price. Example: source_price 50 and rate 0.8 give
            // 40, applied when sale_price is above 40. The method returns true either way once a
            // rate was found.
            if (mysale.sale_price > SalePrice)
            {
                PubAssistanceFunc.SetResultToSaleflow(planModel, mysale, SalePrice);
            }
            return true;

        }

    }
}
