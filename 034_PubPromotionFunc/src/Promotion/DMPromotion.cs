/*
 * Applies DM (extra-discount) promotions to the lines of a sale by rewriting their sale prices.
 * The first overload reads item, class and brand targets plus ratio tiers from a plan's parameter
 * dictionary, keeps the smallest non-zero ratio, and gives each eligible matching line that ratio
 * times its base price when this is lower than the current price. The second overload asks the
 * business layer for a DM special price and a quantity quota for the current item. It then spends
 * that quota across the matching sale lines in list order, splitting the line where the quota runs
 * out. Both overloads change the passed list and its line objects in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PubPromotionFunc.Commen;
using EVMETOR.MODEL;
using System.Collections;

namespace PubPromotionFunc.Promotion
{
    /// <summary>
    /// DM：额外优惠
    /// </summary>
    public static class DMPromotion
    {

        /// <summary>
        /// pos相关
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="curSale"></param>
        /// <param name="planModel"></param>
        /// <param name="vipInfo"></param>
        /// <param name="vipTypeClsDiscount"></param>
        /// <returns></returns>
        public static bool ExecResultOfAddForDM(List<t_rm_saleflow> listSaleFlow, t_rm_saleflow curSale, t_rm_plan_master planModel,
            t_rm_vip_info vipInfo = null, List<t_rm_vip_cls_discount> vipTypeClsDiscount = null)
        {

            bool isRep = true;
            int i = 1;
            decimal DisCount = 0;
            decimal amt = 0;

            // Target codes are gathered from every parameter whose key starts with ITEM, CLS or
            // BRAND, so several keys of one kind can each add a code.
            ArrayList arrayItem = new ArrayList();
            ArrayList arrayCls = new ArrayList();
            ArrayList arrayBra = new ArrayList();

            string itemKey = "ITEM";
            string clsKey = "CLS";
            string braKey = "BRAND";

            foreach (KeyValuePair<string, string> keyValue in planModel.DicParm)
            {
                // Only the key is upper-cased; values are stored as given, so the later lookups
                // compare them exactly.
                if (keyValue.Key.ToUpper().StartsWith(itemKey))
                {
                    arrayItem.Add(keyValue.Value);
                }

                if (keyValue.Key.ToUpper().StartsWith(clsKey))
                {
                    arrayCls.Add(keyValue.Value);
                }

                if (keyValue.Key.ToUpper().StartsWith(braKey))
                {
                    arrayBra.Add(keyValue.Value);
                }
            }

            #region 获取最大折扣
            // Walks the tiers T1, T2, … in order and stops at the first missing T index, so a gap
            // in the numbering hides every later tier.
            while (isRep)
            {
                string t_Key = "T" + i.ToString();

                if (planModel.DicParm.ContainsKey(t_Key))
                {
                    // A tier whose T value is "9999999" is skipped, and its R ratio is ignored.
                    if (planModel.DicParm[t_Key] == "9999999")
                    {
                        i++;
                        continue;
                    }
                }
                else
                {
                    isRep = false;
                    break;
                }

                decimal tempDisCount = 0;
                if (planModel.DicParm.ContainsKey("R" + i.ToString()))
                {
                    tempDisCount = SIString.TryDec(planModel.DicParm["R" + i.ToString()]);
                }

                // Keeps the smallest non-zero R ratio, which is the deepest discount. For example,
                // R1 = 0.9 and R2 = 0.8 give 0.8, and a zero or unparsable R never replaces a
                // value already found.
                if (DisCount == 0)
                {
                    DisCount = tempDisCount;
                }
                else
                {
                    if (tempDisCount != 0 && DisCount > tempDisCount)
                    {
                        DisCount = tempDisCount;
                    }
                }

                i++;
            }

            #endregion
            // Zero-priced lines, gift lines, lines with sell_way 'B', and lines that the two
            // PubAssistanceFunc checks reject are left untouched.
            foreach (t_rm_saleflow saleFlow in listSaleFlow)
            {
                if (saleFlow.sale_price == 0)
                    continue;

                if (saleFlow.Gift_type == "1")
                    continue;

                if (saleFlow.sell_way == 'B')
                    continue;

                if (!PubAssistanceFunc.CheckAllowDiscount(saleFlow))
                    continue;

                if (!PubAssistanceFunc.CheckPromotionItem(planModel, saleFlow))
                    continue;
                bool isRepCls = false, isRepBra = false, isItem = false;

                // The item number is upper-cased before the lookup, so an item target only matches
                // if it was stored in upper case.
                isItem = arrayItem.Contains(saleFlow.item_no.ToUpper());

                // Class codes are matched by every even-length prefix. For example, clsno "010203"
                // tries "01", "0102" and "010203", and any hit counts.
                for (int j = 1; j <= saleFlow.item_clsno.Length / 2; j++)
                {
                    if (arrayCls.Contains(saleFlow.item_clsno.Substring(0, 2 * j)))
                    {
                        isRepCls = true;
                    }
                }
                //不启用一级柜组六位编码时
                if (!RetailGlobal.OpenBrandOneLevel6bit)
                {
                    //正常需要支持六位，大于六位的情况，
                    for (int j = 1; j <= saleFlow.item_brand.Length / 2; j++)
                    {
                        if (arrayBra.Contains(saleFlow.item_brand.Substring(0, 2 * j)))
                        {
                            isRepBra = true;
                        }
                    }

                    // For an odd-length brand with no even-prefix hit, the odd-length prefixes are
                    // tried as well. For example, "12345" first tries "12" and "1234", then "1",
                    // "123" and "12345".
                    if ((!isRepBra) && saleFlow.item_brand.Length % 2 > 0)
                    {
                        for (int j = 1; j <= saleFlow.item_brand.Length / 2 + 1; j++)
                        {
                            if (arrayBra.Contains(saleFlow.item_brand.Substring(0, 2 * j - 1)))
                            {
                                isRepBra = true;
                            }
                        }
                    }
                }
                else
                {
                    //启用后匹配六位
                    if (arrayBra.Contains(saleFlow.item_brand))
                    {
                        isRepBra = true;
                    }
                }


                if (isRepBra || isRepCls || isItem)
                {
                    if (DisCount != 0)
                    {
                        // For a DM plan with other_para "1", a line with a card number is priced
                        // from the member price returned by GetVipPriceInfo. Every other case uses
                        // the source price. For example, a source price of 10 with a ratio of 0.8
                        // gives 8.
                        if (planModel.rule_no == "DM" && planModel.other_para == "1")
                        {
                            if (!string.IsNullOrEmpty(saleFlow.card_no))
                            {
                                decimal discount = PubAssistanceFunc.GetVipPriceInfo(vipInfo, saleFlow, vipTypeClsDiscount);
                                amt = discount * DisCount;
                            }
                            else
                            {
                                amt = saleFlow.source_price * DisCount;
                            }
                        }
                        else
                        {
                            amt = saleFlow.source_price * DisCount;
                        }

                        // The result is applied only when it lowers the current price, so an
                        // existing cheaper price is kept.
                        if (saleFlow.sale_price > amt)
                        {
                            PubAssistanceFunc.SetResultToSaleflow(planModel, saleFlow, amt, null);
                        }
                    }
                }
            }

            // The result is true even when no line changed.
            return true;
        }

        /// <summary>
        /// 生鲜关联DM折扣促销
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="curSaleFlow"></param>
        /// <param name="vipInfo"></param>
        /// <returns></returns>
        public static bool ExecResultOfAddForDM(List<t_rm_saleflow> listSaleFlow, EVMETOR.MODEL.t_rm_saleflow curSaleFlow,
            t_rm_vip_info vipInfo)
        {
            decimal disCount = 0;
            decimal distCountQty = 0;
            string s_Flag = string.Empty;

            // The plan number, special price, quota quantity and rule flag all come from this
            // lookup. vipInfo must not be null here, because card_type is read directly from it.
            string planNo = RetailGlobal.Bll.GetDMSheetData(curSaleFlow.item_no, vipInfo.card_type, ref disCount, ref distCountQty, ref s_Flag);
            if (string.IsNullOrEmpty(planNo))
            {
                return false;
            }

            for (int i = 0; i < listSaleFlow.Count; i++)
            {
                var item = listSaleFlow[i];
                if (item.sale_price == 0)
                {
                    continue;
                }

                if (item.Gift_type == "1")
                {
                    continue;
                }
                // Only lines that SIString.CheckString accepts against the current line's item
                // number take part.
                if (!SIString.CheckString(item.item_no, curSaleFlow.item_no))
                {
                    continue;
                }

                // Once the quota is used up, the remaining lines are not examined.
                if (distCountQty <= 0)
                {
                    break;
                }

                // A line already priced below the special price keeps its price but still uses up
                // quota for its quantity.
                if (item.sale_price < disCount)
                {
                    distCountQty -= item.sale_qnty;
                    continue;
                }

                // A fresh plan holder is built for each priced line, carrying the plan number,
                // rule flag and special price.
                EVMETOR.MODEL.t_rm_plan_master_extend extendModel = new EVMETOR.MODEL.t_rm_plan_master_extend();

                EVMETOR.MODEL.t_rm_plan_master planModel = new t_rm_plan_master();
                planModel.plan_no = planNo;
                planModel.rule_flag = s_Flag;

                extendModel.PlanModel = planModel;
                extendModel.has_spe_price = disCount;

                // The quota covers only part of this line, so the line is split. For example, with
                // a quota of 3 and a line of 5 at 10 with a special price of 6, the clone gets 3
                // at 6 (money 18) and the original keeps 2 at its source price.
                if (distCountQty < item.sale_qnty)
                {
                    t_rm_saleflow tempFlow = item.Clone() as t_rm_saleflow;
                    tempFlow.flow_id = PubAssistanceFunc.GetMaxFlowId(listSaleFlow);
                    string tempMake = Guid.NewGuid().ToString();
                    tempFlow.FreshGuid = tempMake;

                    tempFlow.sale_qnty = distCountQty;
                    tempFlow.spec_flag = string.Empty;
                    tempFlow.CurPlan = extendModel;
                    tempFlow.giftcert_no = "";

                    // The digit in the second character of PosSalePrcPointF sets the price's
                    // decimal places. The digit in PosSaleAmtPointF sets them for the money
                    // values.
                    tempFlow.sale_price = decimal.Round(disCount,
                        Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                    tempFlow.sale_money = decimal.Round(tempFlow.sale_price * tempFlow.sale_qnty,
                        Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    tempFlow.source_money = decimal.Round(tempFlow.source_price * tempFlow.sale_qnty,
                        Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));

                    if (RetailGlobal.PosFreshRuleMode)
                    {
                        tempFlow.IsFreshItem = false;
                    }

                    // The clone is inserted before the original line. The extra increment skips
                    // past the original, so it is not visited again.
                    listSaleFlow.Insert(i, tempFlow);
                    i++;

                    // The remainder goes back to its source price and loses its plan link. In
                    // fresh-rule mode, its barcode amount follows the new money value.
                    item.sale_qnty = item.sale_qnty - distCountQty;
                    item.spec_flag = string.Empty;
                    item.sale_price = decimal.Round(item.source_price,
                        Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                    item.sale_money = decimal.Round(item.sale_price * item.sale_qnty,
                        Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    item.source_money = decimal.Round(item.source_price * item.sale_qnty,
                        Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    item.CurPlan = null;

                    if (RetailGlobal.PosFreshRuleMode)
                    {
                        item.BarcodeAmt = item.sale_money;
                    }

                    // With the quota set to zero, the next matching line ends the loop.
                    distCountQty = 0;
                }
                else
                {
                    item.spec_flag = string.Empty;
                    item.giftcert_no = "";

                    item.CurPlan = extendModel;

                    item.sale_price = decimal.Round(extendModel.has_spe_price,
                        Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                    item.sale_money = decimal.Round(item.sale_price * item.sale_qnty,
                        Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    item.source_money = decimal.Round(item.source_price * item.sale_qnty,
                        Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));

                    // The whole line fits within the quota, so its full quantity is subtracted.
                    distCountQty -= item.sale_qnty;
                }
            }
            // The result is true whenever a plan number was found, even if no line was repriced.
            return true;
        }
    }
}
