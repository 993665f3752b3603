/*
 * Applies a rate-based price change to each eligible sale line. It reads the rate from plan
 * parameter R1, drops zero-price, gift and Str_SellWay_C lines, and checks each remaining line
 * against the plan's range: all items, a brand, a class or a single item. For each match it
 * multiplies the line's sale_price by the rate, rounds it, and writes it back through
 * PubAssistanceFunc.SetResultToSaleflow. The group arguments allModel, listCls, listBrand and
 * listItem are not read. The method returns false only for a zero or missing rate, and true
 * otherwise, even when no line matched.
 */
using System;
using System.Collections.Generic;
using EVMETOR.MODEL;
using PubPromotionFunc.Commen;

namespace PubPromotionFunc.Promotion
{
    public static class DAPromotion
    {
        public static bool ExecResultOfTOTForDA(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, GroupModel listItem, t_rm_plan_master planModel)
        {
            bool bolDa = false;
            Decimal dcmR = 0;
            Decimal dcmPlanSaleAmt = 0;
            // 折扣为0时，则直接认为是折扣计划无效.
            if (planModel.DicParm.ContainsKey("R1")) dcmR = SIString.TryDec(planModel.DicParm["R1"]);
            // A missing R1 leaves dcmR at 0, so it takes the same early exit as an explicit zero
            // rate.
            if (dcmR == 0) return false;

            foreach (t_rm_saleflow model in listSaleFlow)
            {
                // Zero-price lines, gift lines and lines already marked with Str_SellWay_C are
                // never repriced; FLPromotion and MIPromotion skip lines with the same three
                // tests.
                if ((model.sale_price == 0) || (model.Gift_type == GlobalConst.Str_GiftFlag_1) || (model.sell_way == GlobalConst.Str_SellWay_C)) continue;
                if (PubAssistanceFunc.CheckPromotionItem(planModel, model) && PubAssistanceFunc.CheckAllowDiscount(model))
                {
                    // When special prices may not join, a line whose sale_price is below vip_price
                    // (SpecialPlanNoVipPrice) or below source_price is skipped. Example:
                    // source_price 10 and sale_price 8 is skipped.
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
                    // Reset for every line so that a match on an earlier line does not carry over.
                    bolDa = false;
                    if (planModel.range_flag == "A")
                    {
                        bolDa = true;
                    }
                    else if (planModel.range_flag == "B")
                    {//指定品牌
                        string str = planModel.DicParm["BRAND1"];
                        // An item brand shorter than the plan code can never match, and this check
                        // also keeps the Substring call below in range.
                        if (model.item_brand.Length >= str.Length)
                        {
                            // With OpenBrandOneLevel6bit the whole item brand is passed to
                            // CheckString; otherwise only its first str.Length characters are, so
                            // plan code "01" is tested against the "01" of brand "0102".
                            if (RetailGlobal.OpenBrandOneLevel6bit)
                            {
                                if (SIString.CheckString(model.item_brand, str))
                                {
                                    bolDa = true;
                                }
                            }
                            else if (SIString.CheckString(model.item_brand.Substring(0, str.Length), str))
                            {
                                bolDa = true;
                            }
                        }
                    }
                    else if (planModel.range_flag == "C")
                    {//指定类别
                        string str = planModel.DicParm["CLS1"];
                        // As with brands, only the leading characters of item_clsno, as many as
                        // the CLS1 code has, are compared.
                        if (model.item_clsno.Length >= str.Length)
                        {
                            if (SIString.CheckString(model.item_clsno.Substring(0, str.Length), planModel.DicParm["CLS1"]))
                            {
                                bolDa = true;
                            }
                        }
                    }
                    else if (planModel.range_flag == "I")
                    {//指定商品
                        if (SIString.CheckString(model.item_no, planModel.DicParm["ITEM1"]))
                        {
                            bolDa = true;
                        }
                    }
                    if (bolDa)
                    {
                        // Decimal places come from the second character of PosSalePrcPointF.
                        // Example: sale_price 20 with R1 0.85 and two places gives 17.00.
                        dcmPlanSaleAmt = Math.Round(model.sale_price * dcmR,
                            Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                        PubAssistanceFunc.SetResultToSaleflow(planModel, model, dcmPlanSaleAmt);
                    }
                }
            }

            return true;
        }
    }
}
