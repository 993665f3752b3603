/*
 * Handles a quantity plan for ranges A, C or I. It picks the item groups whose quantity reaches T1
 * + R1 and marks a number of their units with sell_way Str_SellWay_C through SetResultToSaleflow.
 * That number is R1, or R1 per full multiple of the threshold when D1 is present. The item's sale
 * lines are taken newest flow_id first, and a line holding more units than still need marking is
 * split by cloning. Each line of a processed item that has no current plan number gets this plan
 * as CurPlan. The method returns false when no group qualifies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVMETOR.MODEL;
using PubPromotionFunc.Commen;

namespace PubPromotionFunc.Promotion
{
    public static class MIPromotion
    {
        public static bool ExecResultOfTOTForMI(List<t_rm_saleflow> listSaleFlow, 
            GroupModel allModel, 
            List<GroupModel> listCls, 
            List<GroupModel> listBrand, 
            GroupModel listItem, 
            t_rm_plan_master planModel, 
            List<GroupModel> itemGroupList)
        {
            // The range test is a substring check against "A/C/I", so B, W and O plans are
            // rejected here.
            if (itemGroupList == null || 
                itemGroupList.Count == 0 || 
                !"A/C/I".Contains(planModel.range_flag))
            {
                return false;
            }

            // Only the presence of D1 matters; its value is never read.
            var agio = planModel.DicParm.ContainsKey("D1");
            // 折扣为0表示不打折，
            var dis = Convert.ToDecimal(planModel.DicParm["R1"]);
            // The threshold is T1 plus R1. Example: T1=2 and R1=1 need 3 units of one item.
            var qty = Convert.ToDecimal(planModel.DicParm["T1"]) + dis;
            GroupModel[] targetList = new GroupModel[itemGroupList.Count];
            itemGroupList.CopyTo(targetList);

            if(planModel.range_flag == "C")
            {
                var clsNo = planModel.DicParm["CLS1"];
                // Class matching goes through the sale lines: items whose class starts with the
                // trimmed CLS1 value, then the groups whose trimmed GroupNo is one of those items.
                var itemNos = listSaleFlow.Where(x => x.item_clsno.StartsWith(clsNo.Trim())).Select(x => x.item_no.Trim()).ToList();
                targetList = itemGroupList.Where(x => itemNos.Contains(x.GroupNo.Trim())).ToArray();
            }
            else if(planModel.range_flag == "I")
            {
                var itemNo = planModel.DicParm["ITEM1"].Trim();
                targetList = itemGroupList.Where(x => x.GroupNo.Trim() == itemNo).ToArray();
            }
	
            Dictionary<string, decimal> itemDic = new Dictionary<string, decimal>();

            foreach (var item in targetList)
            {
                // With D1 the marked count is floor(Qty / threshold) * R1: Qty 7, threshold 3 and
                // R1 1 give 2. Without D1 it is R1 at any quantity. Dictionary.Add throws if two
                // target groups share a GroupNo.
                if (item.Qty >= qty)
                {
                    if(agio)
                        itemDic.Add(item.GroupNo, Math.Floor(item.Qty / qty) * dis);
                    else
                        itemDic.Add(item.GroupNo, dis);
                }
            }

            if (itemDic.Count == 0)
            {
                return false;
            }

            foreach (var item in itemDic)
            {
                var itemNo = item.Key;
                var disQty = item.Value;
                // item_no is matched exactly, without trimming, and the newest lines are marked
                // first.
                var saleflowItem = listSaleFlow.Where(x => x.item_no == itemNo).OrderByDescending(x => x.flow_id).ToList();

                foreach (var model in saleflowItem)
                {
                    if (model.sale_price == 0 || model.Gift_type == GlobalConst.Str_GiftFlag_1 || model.sell_way == GlobalConst.Str_SellWay_C)
                        continue;


                    // A line with more units than still need marking is split. Example: a line of
                    // 5 with 2 to mark yields a clone of 2 marked Str_SellWay_C, and the original
                    // keeps 3 with its money recomputed and spec_flag cleared. The clone is added
                    // to listSaleFlow but not to saleflowItem, so it is not enumerated here or
                    // given CurPlan below.
                    if(model.sale_qnty > disQty)
                    {
                        var newModel = model.Clone() as t_rm_saleflow;

                        newModel.sale_qnty = disQty;
                        newModel.sell_way = GlobalConst.Str_SellWay_C;
                        PubAssistanceFunc.SetResultToSaleflow(planModel, newModel);
                        listSaleFlow.Add(newModel);

                        model.sale_qnty = model.sale_qnty - disQty;
                        model.spec_flag = string.Empty;
                        model.sale_money = Math.Round(model.sale_price * model.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        model.source_money = Math.Round(model.source_price * model.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));

                        disQty = 0;
                    }
                    else
                    {
                        // A line that fits entirely is marked as a whole, and its quantity is
                        // taken off the remaining count.
                        model.sell_way = GlobalConst.Str_SellWay_C;
                        PubAssistanceFunc.SetResultToSaleflow(planModel, model);
                        disQty = disQty - model.sale_qnty;
                    }

                    // Marking stops once less than one unit remains to mark, so a fractional
                    // remainder is not applied.
                    if (disQty < 1)
                        break;
                }

                t_rm_plan_master_extend promoteItem = new t_rm_plan_master_extend();
                promoteItem.PlanModel = planModel;

                // One plan record is shared by the item's lines. A line keeps its existing CurPlan
                // unless that plan is missing or has an empty plan_no.
                saleflowItem.ForEach(x => x.CurPlan = (x.CurPlan == null || x.CurPlan.PlanModel == null || string.IsNullOrEmpty(x.CurPlan.PlanModel.plan_no)) ? promoteItem : x.CurPlan);
            }

            return true;
        }
    }
}
