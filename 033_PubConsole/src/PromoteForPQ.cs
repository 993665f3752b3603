/*
 * Prices an item at a plan's Result_Price once its total sold quantity reaches a plan threshold.
 * ExecForPQ first totals the item's quantity and resets lines already carrying one of its PQ plan
 * numbers. It then applies each qualifying plan to the matching lines: to every line, or, when
 * multiples are allowed, only to units beyond the threshold, splitting a line that crosses it.
 * CheckVipusetime gates plans with usage limits on a card and an online server count.
 */
using System;
using System.Collections.Generic;
using spLocalData;
using SMReportHelper;
using spLocalData.PromotionNS;
using SPENNAMESPACE;

namespace PubConsole
{
    /// <summary>
    /// 满多少单价打折
    /// </summary>
    public class PromoteForPQ
    {
        SpContext spCont = SpContext.GetMcContext();

        public bool ExecForPQ(List<t_rm_saleflow> listSaleFlow, List<t_rm_plan_master> lstPlan, t_rm_saleflow curSale, string cardId = "")
        {
            // A line flagged N stops the whole pass and returns false; every other path returns
            // true, whether or not a price was applied.
            if (curSale.promote_flag.Equals("N"))
            {
                return false;
            }

            // SaleQty covers every non-C line of the item, including N lines. Math.Abs below lets
            // a negative total still be compared against the thresholds.
            decimal SaleQty = 0;
            foreach (t_rm_saleflow saleflow in listSaleFlow)
            {
                if (saleflow.sell_way == "C")
                    continue;

                if (saleflow.item_no.ToUpper().Equals(curSale.item_no.ToUpper()))
                {
                    SaleQty += saleflow.sale_qnty;
                    // Lines already priced by a PQ plan for this item are reset first, so the
                    // plans below start from unpriced lines.
                    if (lstPlan.Exists(a => a.range_flag == "I" && a.Buy_Item.ToUpper() == curSale.item_no.ToUpper() && a.rule_no.Equals("PQ")&&a.plan_no.Equals(saleflow.plan_no)))
                    {
                        PromotionHelper.ResetSaleflow(saleflow,true);
                    }
                }
            }


            // Plans qualify when Buy_Qty_Money is at most the absolute total. For example, a total
            // of 5 picks plans needing 5 or less.
            List<t_rm_plan_master> planlst = lstPlan.FindAll(a => a.range_flag == "I" && a.Buy_Item.ToUpper() == curSale.item_no.ToUpper() && a.Buy_Qty_Money <= Math.Abs(SaleQty));
            foreach (t_rm_plan_master plan in planlst)
            {
                if (plan.VipNew_Flag == "1")
                {
                    if (!PromotionHelper.CheckVipnewFlag(cardId, "I", plan.plan_no))
                    {
                        continue;
                    }
                }
                decimal saleQty = 0;

                for (int i = 0; i < listSaleFlow.Count; i++)
                {
                    if (listSaleFlow[i].sell_way == "C")
                        continue;
                    if (listSaleFlow[i].promote_flag.Equals("N"))
                        continue;
                    LogWriter.WriteLog("每会员限次:" + plan.vip_limit.ToString(), false);
                    if (plan.vip_limit > 0 && !CheckVipusetime(cardId, "0", plan.plan_no, plan.Buy_Item, plan.vip_limit))
                    {
                        continue;
                    }
                    LogWriter.WriteLog("会员每日限次:" + plan.limit.ToString(), false);
                    if (plan.limit > 0 && !CheckVipusetime(cardId, "1", plan.plan_no, plan.Buy_Item, plan.limit))
                    {
                        continue;
                    }
                    if (listSaleFlow[i].item_no.ToUpper().Equals(curSale.item_no.ToUpper())) //如果是同一个商品
                    {
                        if (plan.Result_Price >= listSaleFlow[i].sale_price) //如果设置的金额大于等于当前单价那么不处理
                            continue;

                        if (plan.Multiple_Flag == "1")  //是否允许倍数 1：允许
                        {
                            saleQty += listSaleFlow[i].sale_qnty; //累积销售数量

                            if (saleQty > plan.Buy_Qty_Money) //累积销售数量大于设置的数量
                            {
                                decimal tsaleQty = saleQty - listSaleFlow[i].sale_qnty; //上一条记录的累积数量

                                // Crossing line example: with threshold 3 and lines of 2 and 4,
                                // the running total goes 2 then 6. Since tsaleQty 2 < 3, a reset
                                // clone of 1 unit is inserted before the line, the line keeps 3
                                // units, and i++ moves back onto it, so only those 3 units get the
                                // plan price.
                                if (tsaleQty < plan.Buy_Qty_Money) //上一条记录的累积数小于设置的数量
                                {
                                    t_rm_saleflow tempsaleflow = listSaleFlow[i].Clone() as t_rm_saleflow;
                                    tempsaleflow.flow_id = 0;
                                    tempsaleflow.sale_qnty = plan.Buy_Qty_Money - tsaleQty;

                                    PromotionHelper.ResetSaleflow(tempsaleflow,false);

                                    listSaleFlow[i].sale_qnty -= tempsaleflow.sale_qnty;


                                    listSaleFlow.Insert(i, tempsaleflow);
                                    i++;
                                }
                                PromotionHelper.SetResultToSaleflow(listSaleFlow[i], plan.Result_Price, plan.plan_no, 2);
                                listSaleFlow[i].spec_flag = "pq";
                                listSaleFlow[i].dec_rate = plan.dec_rate;
                            }
                        }
                        else
                        {
                            PromotionHelper.SetResultToSaleflow(listSaleFlow[i], plan.Result_Price, plan.plan_no, 2);
                            listSaleFlow[i].spec_flag = "pq";
                            listSaleFlow[i].dec_rate = plan.dec_rate;
                        }
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Same gate as in PromoteForPG, except that the server count is logged before the
        /// comparison and the other refusals are not logged.
        /// </summary>
        bool CheckVipusetime(string cardId, string range, string planno, string item, decimal time)
        {

            if (cardId == string.Empty)
            {
                return false;
            }

            if ("isszmbalv8".IndexOf(spCont.SParam.ProductId.ToLower()) >= 0)
            {
                GCommonBll g = new GCommonBll(spCont.SParam.dbHelper);

                string PosEnableWcf = g.GetSysParm(spCont.SParam.BranchNo, "pos_enable_scs", "0");
                if (PosEnableWcf == "1")
                    return false;
            }
            else
            {
                if (spCont.SParam.enabled_wcf == "1") return false;
            }
            if (spCont.SParam.SGConn.IsConnectServer)
            {
                var obj = spCont.SParam.SGConn.ServerDal.CheckVipusetime(cardId, range, planno, item);
                LogWriter.WriteLog("销售超次:" + range + "/" + planno + "/" + item + "/" + time.ToString()+"/" + obj.ToString(), false);
                if (SISString.TryInt(obj) >= time)
                {                   
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }
    }
}
