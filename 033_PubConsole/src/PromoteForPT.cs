using Spring;
using System;
using System.Collections.Generic;

namespace PubConsole
{
    /// <summary>
    /// 单品特价
    /// </summary>
    public class PromoteForPT
    {
        SpContext spCont = SpContext.GetMcContext();

        /// <summary>
        /// 处理单品特价
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="lstPlan"></param>
        /// <param name="curSale"></param>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public bool ExecForPT(List<t_rm_saleflow> listSaleFlow, List<t_rm_plan_master> lstPlan, t_rm_saleflow curSale, string cardId = "")
        {
            // Returns false before touching the list when the current line's promote_flag is N.
            if (curSale.promote_flag.Equals("N"))
            {
                return false;
            }
            // Parsing the short time string gives today's date at the current hour and minute,
            // with seconds dropped. This value is compared against each plan's window.
            DateTime dtNow = Convert.ToDateTime(DateTime.Now.ToShortTimeString());
            // Candidate plans must have both Buy_Start_Time and Buy_End_Time set, since .Value on
            // a null nullable throws. The window is inclusive at both ends.
            List<t_rm_plan_master> lsFind = lstPlan.FindAll(a => a.range_flag == "I" && a.Buy_Item.ToUpper()
                == curSale.item_no.ToUpper() &&
                (dtNow - a.Buy_Start_Time.Value).TotalDays >= 0 && (a.Buy_End_Time.Value - dtNow).TotalDays >= 0);
            foreach (t_rm_plan_master plan in lsFind)
            {
                t_rm_saleflow newSale = null;
                // actqty is this plan's unit cap: vip_limit when positive, otherwise 999.
                decimal actqty = 999;
                decimal maxQty = plan.vip_limit;
                if (maxQty > 0)
                {
                    actqty = maxQty;
                }
                // A new-member plan the card fails is skipped, while the remaining plans still
                // run; with the default empty cardId, the helper decides.
                if (plan.VipNew_Flag == "1" && !PromotionHelper.CheckVipnewFlag(cardId, "I", plan.plan_no))
                {
                    continue;
                }
                foreach (t_rm_saleflow curSaleTemp in listSaleFlow)
                {
                    if (curSaleTemp.sell_way == "C")
                    {
                        continue;
                    }
                    if (curSaleTemp.item_no.ToUpper().Equals(curSale.item_no.ToUpper()))
                    {
                        // Example: vip_limit 2, a 5-unit line at 10 and a plan price of 8. The
                        // line becomes 2 units at 8 marked pt, and a clone with flow_id 0 holds
                        // the other 3 units.
                        if (curSaleTemp.sale_qnty > actqty)//当前销售行销售数量大于允许优惠的数量，拆分销售行
                        {
                            if (plan.Result_Price < curSaleTemp.sale_price && actqty > 0)//方案折后价小于当前销售行价格
                            {
                                newSale = curSaleTemp.Clone() as t_rm_saleflow;
                                newSale.flow_id = 0;
                                newSale.sale_qnty = curSaleTemp.sale_qnty - actqty;
                                curSaleTemp.sale_qnty = actqty;
                                PromotionHelper.SetResultToSaleflow(curSaleTemp, plan.Result_Price, plan.plan_no, 2);
                                curSaleTemp.spec_flag = "pt";
                                curSaleTemp.dec_rate = plan.dec_rate;
                                actqty = 0;
                            }
                            else if (curSaleTemp.spec_flag.ToLower() == "pt" && curSaleTemp.plan_no == plan.plan_no)//把之前优惠的分割出来，不优惠的部分的价格恢复为原价（之前优惠过会员价的话要恢复为会员价）
                            {
                                // Only a line already carrying this same plan is re-split or
                                // restored. Lines priced by another plan, or already below this
                                // plan's price, keep their price.
                                if (actqty > 0)
                                {
                                    newSale = curSaleTemp.Clone() as t_rm_saleflow;
                                    newSale.flow_id = 0;
                                    newSale.sale_qnty = curSaleTemp.sale_qnty - actqty;
                                    curSaleTemp.sale_qnty = actqty;
                                    PromotionHelper.SetResultToSaleflow(curSaleTemp, plan.Result_Price, plan.plan_no, 2);
                                    curSaleTemp.spec_flag = "pt";
                                    curSaleTemp.dec_rate = plan.dec_rate;
                                    if (newSale.source_vip_price > 0)//不优惠范围内的销售行价格恢复为会员价
                                    {
                                        newSale.spec_flag = "pv"; newSale.sale_price = newSale.source_vip_price; newSale.sale_money = newSale.sale_price * newSale.sale_qnty;
                                        newSale.plan_no = string.Empty;
                                    }
                                    else
                                    {
                                        PromotionHelper.ResetSaleflow(newSale);
                                    }
                                    actqty = 0;
                                }
                                else//不在优惠范围内的，恢复为会员价
                                {
                                    if (curSaleTemp.source_vip_price > 0)
                                    {
                                        curSaleTemp.spec_flag = "pv"; curSaleTemp.sale_price = curSaleTemp.source_vip_price; curSaleTemp.sale_money = curSaleTemp.sale_price * curSaleTemp.sale_qnty;
                                        curSaleTemp.plan_no = string.Empty;
                                    }
                                    else
                                    {
                                        PromotionHelper.ResetSaleflow(curSaleTemp);
                                    }
                                }

                            }
                        }
                        else
                        {
                            // The cap shrinks only when this pass lowers the price, so lines
                            // already at or below the plan price do not use it up.
                            if (plan.Result_Price < curSaleTemp.sale_price)
                            {
                                PromotionHelper.SetResultToSaleflow(curSaleTemp, plan.Result_Price, plan.plan_no, 2);
                                curSaleTemp.spec_flag = "pt";
                                curSaleTemp.dec_rate = plan.dec_rate;
                                actqty = actqty - curSaleTemp.sale_qnty;
                            }
                        }
                    }
                }

                // Appended after the inner loop so the list is not changed during enumeration; the
                // next plan's pass sees this row.
                if (newSale != null)//把局部变量余下的部分添加到销售集合
                {
                    PromotionHelper.ResetSaleflow(newSale, false);
                    listSaleFlow.Add(newSale);
                }
            }
            // Returns true whenever promote_flag is not N, even if no plan matched or changed a
            // line.
            return true;
        }

    }
}
