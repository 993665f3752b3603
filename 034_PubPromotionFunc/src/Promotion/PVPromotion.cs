/*
 * Reprices matching sale rows at a plan's points-redemption price and charges points per unit
 * against the member's balance. Each row that qualifies is set to the plan's R1 price and costs T1
 * points per unit sold. The rows and the member record are changed in place: the plan is attached
 * to each qualifying row, and accCurKj is rebuilt as the total of points spent.
 */
using PubPromotionFunc.Commen;
using EVMETOR.MODEL;
using System;
using System.Collections.Generic;

namespace PubPromotionFunc.Promotion
{
    public static class PVPromotion
    {
        public static bool ExecResultOfAddForPV(List<t_rm_saleflow> listSaleFlow, t_rm_saleflow curSale, t_rm_plan_master planModel, t_rm_vip_info vipInfo)
        {
            // Only plans with range_flag "I" are handled. Any other plan returns false and changes
            // nothing.
            if (planModel.range_flag != "I")
                return false;
            decimal pointCost = new decimal(0);
            string itemNo = curSale.item_no;
            decimal num2 = new decimal(999999);
            decimal num3;
            if (planModel.DicParm.ContainsKey("R1"))
            {
                num3 = SIString.TryDec(planModel.DicParm["R1"]);
            }
            else
            {
                num3 = new decimal(0);
            }
            // R1 is the redemption price and T1 is the point cost per unit. If either is missing
            // or zero, the call returns false before any row is touched.
            decimal redeemPrice = num3;
            if (redeemPrice == new decimal(0))
                return false;
            decimal num4;
            if (planModel.DicParm.ContainsKey("T1"))
            {
                num4 = SIString.TryDec(planModel.DicParm["T1"]);
            }
            else
            {
                num4 = new decimal(0);
            }
            pointCost = num4;
            if (pointCost == new decimal(0))
                return false;
            // Deductions are made from this local copy, so vipInfo.remain_num itself is not
            // reduced.
            decimal pointBalance = vipInfo.remain_num;
            vipInfo.accCurKj = new decimal(0);
            for (int index = 0; index < listSaleFlow.Count; ++index)
            {
                t_rm_saleflow tRmSaleflow = listSaleFlow[index];
                // Returning false here, or at the balance check below, leaves any rows already
                // repriced in earlier passes changed.
                if (string.IsNullOrEmpty(tRmSaleflow.card_id))
                    return false;
                if (SIString.TryDec(pointBalance) <= new decimal(0) || pointCost > SIString.TryDec(pointBalance))
                    return false;
                if (!(tRmSaleflow.sale_price == new decimal(0)) && !(tRmSaleflow.Gift_type == "1") && (tRmSaleflow.BarcodeType != EnumBarcodeType.Secret && PubAssistanceFunc.CheckPromotionItem(planModel, tRmSaleflow)) && SIString.CheckString(tRmSaleflow.item_no, itemNo))
                {
                    t_rm_plan_master_extend planMasterExtend = new t_rm_plan_master_extend();
                    planMasterExtend.PlanModel = planModel;
                    planMasterExtend.has_spe_price = redeemPrice;
                    // The plan is attached even when the test below skips repricing. A negative
                    // result from PlanExist keeps it from being added twice.
                    if (PubAssistanceFunc.PlanExist(tRmSaleflow.ListPlan, planMasterExtend) < 0)
                        tRmSaleflow.ListPlan.Add(planMasterExtend);
                    // The digit count for rounding is read from the second character of
                    // PosSaleAmtPointF. For example, a "2" there rounds 12.346 to 12.35.
                    if (!(tRmSaleflow.sale_price < Math.Round(planMasterExtend.has_spe_price, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)))) && !(tRmSaleflow.spec_flag == "pc"))
                    {
                        // The whole row's cost is deducted before the test. If that overdraws, the
                        // row keeps its old price but the balance stays negative, so the next
                        // row's check returns false.
                        pointBalance -= pointCost * tRmSaleflow.sale_qnty;
                        if (!(pointBalance < new decimal(0)))
                        {
                            num2 -= tRmSaleflow.sale_qnty;
                            tRmSaleflow.spec_flag = string.Empty;
                            tRmSaleflow.sale_price = Math.Round(planMasterExtend.has_spe_price, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                            tRmSaleflow.sale_money = Math.Round(tRmSaleflow.sale_price * tRmSaleflow.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                            tRmSaleflow.source_money = Math.Round(tRmSaleflow.source_price * tRmSaleflow.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                            // For example, 3 units at T1 = 10 give 30 points, which are also added
                            // to accCurKj.
                            tRmSaleflow.vip_acc = SIString.TryDec(pointCost * tRmSaleflow.sale_qnty);
                            tRmSaleflow.CurPlan = planMasterExtend;
                            tRmSaleflow.giftcert_no = "";
                            vipInfo.accCurKj = SIString.TryDec(vipInfo.accCurKj + tRmSaleflow.vip_acc);
                        }
                    }
                }
            }
            return true;
        }
    }
}
