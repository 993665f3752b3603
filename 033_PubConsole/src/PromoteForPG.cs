/*
 * Applies group (bundle) promotions to a sale's lines. Each group's plans name an item and a
 * per-bundle quantity, and the code works out how many whole bundles the unclaimed lines can fill,
 * then claims that many units per plan, splitting a line when it holds more than needed. Both
 * ExecResultPG overloads run the same two passes per group: a count pass that takes the smallest
 * bundle count across plans, and an allocation pass that marks lines Is_Select, sets pro_id and
 * applies the plan price when it is lower. The four-argument overload works on Clone() copies and
 * records one snapshot per applied group in LstTempPromPG, while the three-argument overload edits
 * the passed list in place. Member usage limits go through CheckVipusetime, which needs a card, an
 * online server connection and a use count under the limit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using spLocalData;
using spLocalData.PromotionNS;
using SMReportHelper;
using SPENNAMESPACE;

namespace PubConsole
{
    public class PromoteForPG
    {
        /// <summary>
        /// Context fetched once per instance; CheckVipusetime reads its product id, branch, flags
        /// and server connection from SParam.
        /// </summary>
        SpContext spCont = SpContext.GetMcContext();
        /// <summary>
        /// Variant that only edits listtemp, built from Clone() results of the caller's lines. Each
        /// group that fits at least once adds a PromPG_saleflow holding clones of every listtemp
        /// line at that moment, so a caller can compare outcomes. Always returns true.
        /// </summary>
        public bool ExecResultPG(List<t_rm_saleflow> listSaleflow, List<t_rm_promotion_gp> lstPromotGP, List<PromPG_saleflow> LstTempPromPG, string cardId = "")
        {
            // listtemp is shared by all groups in order, so lines claimed (Is_Select) by an
            // earlier group are skipped by later ones, and each later snapshot carries the earlier
            // groups' results too.
            List<t_rm_saleflow> listtemp = new List<t_rm_saleflow>();
            foreach (t_rm_saleflow saleflow in listSaleflow)
            {
                t_rm_saleflow saleflow2 = saleflow.Clone() as t_rm_saleflow;
                listtemp.Add(saleflow2);
            }

            foreach (t_rm_promotion_gp gp in lstPromotGP)
            {
                // When NeedCheck is false, a precheck runs first. For each item in LstSameItemGp,
                // the eligible quantity (not sell_way C, not selected, not flagged N) must reach
                // the summed Buy_Qty_Money of all plans buying that item, or the group is skipped.
                // Example: two plans each needing 1 of item A with only 1 A sold gives 2 > 1, so
                // the group is dropped.
                if (!gp.NeedCheck)
                {
                    bool flag4 = true;

                    foreach (string str in gp.LstSameItemGp)
                    {
                        decimal saleQty = 0M;
                        // Matching here compares item numbers exactly, while the passes below
                        // compare them upper-cased.
                        List<t_rm_saleflow> curSaleflow = listtemp.FindAll(a => a.item_no == str && a.sell_way != "C"&&a.Is_Select==false&&(!a.promote_flag.Equals("N")));
                        if ((curSaleflow == null) || (curSaleflow.Count == 0))
                        {
                            flag4 = false;
                            break;
                        }
                        else
                        {
                            saleQty = curSaleflow.Sum(a => a.sale_qnty);
                        }
                        decimal promQty = 0;
                        List<t_rm_plan_master> planMaster = gp.LstPromoteItem.FindAll(a => a.Buy_Item == str);
                        if (planMaster != null && planMaster.Count > 0)
                        {
                            promQty = planMaster.Sum(a => a.Buy_Qty_Money);
                        }
                        if (promQty > saleQty)
                        {
                            flag4 = false;
                            break;
                        }
                    }
                    if (!flag4)
                    {
                        continue;
                    }
                }

                // Count pass: Alltimes ends as the smallest whole number of times every counted
                // plan can be met. Any counted plan met zero times forces it to 0 and stops the
                // pass.
                bool flag2 = true;
                int Alltimes = 0;
                int perCount = 0;
                foreach (t_rm_plan_master plan in gp.LstPromoteItem)
                {
                    LogWriter.WriteLog("1:plan.VipNew_Flag:" + plan.VipNew_Flag.ToString() + "/cardId:" + cardId + "/plan.plan_no:" + plan.plan_no, false);
                    // A plan failing the new-member check is left out of the count, so it neither
                    // limits nor blocks Alltimes.
                    if (plan.VipNew_Flag == "1")
                    {
                        if (!PromotionHelper.CheckVipnewFlag(cardId, "I", plan.plan_no))
                        {
                            continue;
                        }
                    }
                    decimal PromQty = 0;
                    foreach (t_rm_saleflow saleflow3 in listtemp)
                    {
                        if (saleflow3.sell_way == "C")
                        {
                            continue;
                        }
                        if (saleflow3.Is_Select == true)
                        {
                            continue;
                        }

                        // These limit checks do not depend on the line, so when a plan has a limit
                        // and the check fails, every line is skipped, PromQty stays 0 and the
                        // group gets 0. With an empty cardId CheckVipusetime returns false, so
                        // limited plans never apply without a card.
                        if (plan.vip_limit > 0 && !CheckVipusetime(cardId, "0", plan.plan_no, plan.Buy_Item, plan.vip_limit))
                        {
                            continue;
                        }
                        if (plan.limit > 0 && !CheckVipusetime(cardId, "1", plan.plan_no, plan.Buy_Item, plan.limit))
                        {
                            continue;
                        }

                        if (saleflow3.item_no.ToUpper().Equals(plan.Buy_Item.ToUpper()))
                        {
                            // A matching line flagged "N" stops the whole bundle. flag2 then ends
                            // the plan loop with Alltimes reset to 0.
                            if (saleflow3.promote_flag.Equals("N"))
                            {
                                flag2 = false;
                                break;
                            }
                            PromQty += saleflow3.sale_qnty;
                        }
                    }
                    if (!flag2)
                    {
                        Alltimes = 0;
                        break;
                    }
                    // Whole multiples only: the decimal quotient is truncated toward zero. For
                    // example, PromQty 5 with Buy_Qty_Money 2 gives 2.
                    perCount = (int)(PromQty / plan.Buy_Qty_Money);
                    if (!gp.NeedCheck)
                    {
                        // For an item bought by several plans of the group, the divisor becomes
                        // the sum of those plans' quantities, so the same units are not counted
                        // once per plan. Example: two plans each needing 1 of A with 3 A sold
                        // gives 1, not 3.
                        if (gp.LstSameItemGp.Exists(a => a.ToString() == plan.Buy_Item))
                        {
                            decimal   singlePrice = gp.LstPromoteItem.FindAll(a => a.Buy_Item == plan.Buy_Item).Sum(a => a.Buy_Qty_Money);
                            perCount = (int)(PromQty / singlePrice);
                        }
                    }
                    if (perCount <= 0)
                    {
                        Alltimes = 0;
                        break;
                    }
                    else if (Alltimes == 0) {
                        Alltimes = perCount;
                    }
                    else {
                        if (Alltimes > perCount)
                        {
                            Alltimes = perCount;
                        }
                    }
                }
                // Allocation pass: each counted plan claims Buy_Qty_Money × Alltimes units of its
                // item from unselected, non-C, non-N lines, in list order.
                if (Alltimes > 0)
                {
                    PromPG_saleflow tempGpFlows = new PromPG_saleflow();
                    foreach (t_rm_plan_master plan in gp.LstPromoteItem)
                    {
                        LogWriter.WriteLog("2:plan.VipNew_Flag:" + plan.VipNew_Flag.ToString() + "/cardId:" + cardId + "/plan.plan_no:" + plan.plan_no, false);
                        if (plan.VipNew_Flag == "1")
                        {
                            if (!PromotionHelper.CheckVipnewFlag(cardId, "I", plan.plan_no))
                            {
                                continue;
                            }
                        }

                        // With the example above, plan A needs 4 units; a single A line of 5 is
                        // cut to 4 and a remainder line of 1 is created.
                        decimal quantity = plan.Buy_Qty_Money * Alltimes;
                        t_rm_saleflow flow = null;
                        foreach (t_rm_saleflow saleflow3 in listtemp)
                        {
                            // Once the plan's quantity is covered no more lines are taken. Since a
                            // split sets quantity to 0, there is at most one split per plan.
                            if (quantity <= 0)
                            {
                                break;
                            }
                            if (saleflow3.sell_way == "C")
                            {
                                continue;
                            }
                            if (saleflow3.promote_flag.Equals("N"))
                            {
                                continue;
                            }
                            if (saleflow3.item_no.ToUpper().Equals(plan.Buy_Item.ToUpper()))
                            {
                                if (saleflow3.Is_Select == true)
                                {
                                    continue;
                                }

                                if (plan.vip_limit > 0 && !CheckVipusetime(cardId, "0", plan.plan_no, plan.Buy_Item, plan.vip_limit))
                                {
                                    continue;
                                }
                                if (plan.limit > 0 && !CheckVipusetime(cardId, "1", plan.plan_no, plan.Buy_Item, plan.limit))
                                {
                                    continue;
                                }
                                // The line holds more than is still needed, so it keeps exactly
                                // the needed units and the rest moves to a clone with flow_id 0.
                                // sale_money is recomputed for the reduced quantity, rounded to 2
                                // decimals with midpoints away from zero.
                                if (saleflow3.sale_qnty > quantity)
                                {

                                    flow = saleflow3.Clone() as t_rm_saleflow;
                                    flow.flow_id = 0;
                                    flow.sale_qnty = saleflow3.sale_qnty - quantity;
                                    saleflow3.sale_qnty = quantity;
                                    saleflow3.pro_id = plan.Group_NO;
                                    saleflow3.Is_Select = true;
                                    saleflow3.sale_money = Math.Round(saleflow3.sale_price * saleflow3.sale_qnty, 2, MidpointRounding.AwayFromZero);
                                    // The line is claimed even when the plan price is not lower.
                                    // The price, the pg marker and dec_rate are only applied when
                                    // Result_Price is below sale_price.
                                    if (plan.Result_Price < saleflow3.sale_price)
                                    {
                                        PromotionHelper.SetResultToSaleflow(saleflow3, plan.Result_Price, plan.plan_no, 2);
                                        saleflow3.spec_flag = "pg";
                                        saleflow3.dec_rate = plan.dec_rate;
                                    }
                                    quantity = 0;
                                }
                                else
                                {
                                    // The whole line fits: it is claimed as is, and its quantity
                                    // is subtracted from what the plan still needs.
                                    saleflow3.pro_id = plan.Group_NO;
                                    saleflow3.Is_Select = true;
                                    if (plan.Result_Price < saleflow3.sale_price)
                                    {
                                        PromotionHelper.SetResultToSaleflow(saleflow3, plan.Result_Price, plan.plan_no, 2);
                                        saleflow3.spec_flag = "pg";
                                        saleflow3.dec_rate = plan.dec_rate;
                                    }
                                    quantity -= saleflow3.sale_qnty;
                                }
                            }
                        }


                        // The remainder is added after the foreach ends, because adding to a
                        // List<T> while enumerating it throws InvalidOperationException. Being
                        // unselected, it stays available to later groups.
                        if (flow != null)
                        {
                            PromotionHelper.ResetSaleflow(flow,false);
                            listtemp.Add(flow);
                        }
                    }
                    // The snapshot is taken after every plan of this group is allocated, so it
                    // includes earlier groups' changes and the appended remainders.
                    foreach (t_rm_saleflow saleflow4 in listtemp)
                    {
                        t_rm_saleflow item = saleflow4.Clone() as t_rm_saleflow;
                        tempGpFlows.LstPromoteSaleFlow.Add(item);
                    }
                    LstTempPromPG.Add(tempGpFlows);
                }
            }
            return true;
        }

        /// <summary>
        /// In-place variant with the same two passes. Lines of listSaleflow are claimed and
        /// repriced directly and split remainders are appended to it, so each group sees the
        /// changes made by the groups before it. Always returns true.
        /// </summary>
        public bool ExecResultPG(List<t_rm_saleflow> listSaleflow, List<t_rm_promotion_gp> lstPromotGP, string cardId = "")
        {
            foreach (t_rm_promotion_gp gp in lstPromotGP)
            {
                // Same precheck as the four-argument overload, run against the live list.
                if (!gp.NeedCheck)
                {
                    bool flag4 = true;

                    foreach (string str in gp.LstSameItemGp)
                    {
                        decimal saleQty = 0M;
                        List<t_rm_saleflow> curSaleflow = listSaleflow.FindAll(a => a.item_no == str && a.sell_way != "C"&&a.Is_Select==false&& (!a.promote_flag.Equals("N")));
                        if ((curSaleflow == null) || (curSaleflow.Count == 0))
                        {
                            flag4 = false;
                            break;
                        }
                        else
                        {
                            saleQty = curSaleflow.Sum(a => a.sale_qnty);
                        }
                        decimal promQty = 0;
                        List<t_rm_plan_master> planMaster = gp.LstPromoteItem.FindAll(a => a.Buy_Item == str);
                        if (planMaster != null && planMaster.Count > 0)
                        {
                            promQty = planMaster.Sum(a => a.Buy_Qty_Money);
                        }
                        if (promQty > saleQty)
                        {
                            flag4 = false;
                            break;
                        }
                    }
                    if (!flag4)
                    {
                        continue;
                    }
                }

                bool flag2 = true;
                int Alltimes = 0;
                int perCount = 0;
                foreach (t_rm_plan_master plan in gp.LstPromoteItem)
                {
                    LogWriter.WriteLog("3:plan.VipNew_Flag:" + plan.VipNew_Flag.ToString() + "/cardId:" + cardId + "/plan.plan_no:" + plan.plan_no, false);
                    if (plan.VipNew_Flag == "1")
                    {
                        if (!PromotionHelper.CheckVipnewFlag(cardId, "I", plan.plan_no))
                        {
                            continue;
                        }
                    }
                    decimal PromQty = 0;
                    foreach (t_rm_saleflow saleflow3 in listSaleflow)
                    {
                        if (saleflow3.sell_way == "C")
                        {
                            continue;
                        }
                        if (saleflow3.Is_Select == true)
                        {
                            continue;
                        }

                        if (plan.vip_limit > 0 && !CheckVipusetime(cardId, "0", plan.plan_no, plan.Buy_Item, plan.vip_limit))
                        {
                            continue;
                        }
                        if (plan.limit > 0 && !CheckVipusetime(cardId, "1", plan.plan_no, plan.Buy_Item, plan.limit))
                        {
                            continue;
                        }
                        if (saleflow3.item_no.ToUpper().Equals(plan.Buy_Item.ToUpper()))
                        {
                            if (saleflow3.promote_flag.Equals("N"))
                            {
                                flag2 = false;
                                break;
                            }
                            PromQty += saleflow3.sale_qnty;
                        }
                    }
                    if (!flag2)
                    {
                        Alltimes = 0;
                        break;
                    }
                    // Same truncated whole-multiple count and shared-item divisor as in the
                    // four-argument overload.
                    perCount = (int)(PromQty / plan.Buy_Qty_Money);
                    if (!gp.NeedCheck)
                    {
                        if (gp.LstSameItemGp.Exists(a => a.ToString() == plan.Buy_Item))
                        {
                            decimal   singlePrice = gp.LstPromoteItem.FindAll(a => a.Buy_Item == plan.Buy_Item).Sum(a => a.Buy_Qty_Money);
                            perCount = (int)(PromQty / singlePrice);
                        }
                    }
                    if (perCount <= 0)
                    {
                        Alltimes = 0;
                        break;
                    }
                    else if (Alltimes == 0)
                    {
                        Alltimes = perCount;
                    }
                    else
                    {
                        if (Alltimes > perCount)
                        {
                            Alltimes = perCount;
                        }
                    }
                }
                // Allocation only runs when every counted plan could be met at least once.
                if (Alltimes > 0)
                {
                    foreach (t_rm_plan_master plan in gp.LstPromoteItem)
                    {
                        LogWriter.WriteLog("4:plan.VipNew_Flag:" + plan.VipNew_Flag.ToString() + "/cardId:" + cardId + "/plan.plan_no:" + plan.plan_no, false);
                        if (plan.VipNew_Flag == "1")
                        {
                            if (!PromotionHelper.CheckVipnewFlag(cardId, "I", plan.plan_no))
                            {
                                continue;
                            }
                        }
                        decimal quantity = plan.Buy_Qty_Money * Alltimes;
                        t_rm_saleflow flow = null;
                        foreach (t_rm_saleflow saleflow3 in listSaleflow)
                        {
                            if (quantity <= 0)
                            {
                                break;
                            }
                            if (saleflow3.sell_way == "C")
                            {
                                continue;
                            }
                            if (saleflow3.promote_flag.Equals("N"))
                            {
                                continue;
                            }
                            if (saleflow3.item_no.ToUpper().Equals(plan.Buy_Item.ToUpper()))
                            {
                                if (saleflow3.Is_Select == true)
                                {
                                    continue;
                                }

                                if (plan.vip_limit > 0 && !CheckVipusetime(cardId, "0", plan.plan_no, plan.Buy_Item, plan.vip_limit))
                                {
                                    continue;
                                }
                                if (plan.limit > 0 && !CheckVipusetime(cardId, "1", plan.plan_no, plan.Buy_Item, plan.limit))
                                {
                                    continue;
                                }
                                // Split case: the clone gets the surplus and the claimed line
                                // keeps the needed quantity.
                                if (saleflow3.sale_qnty > quantity)
                                {

                                    flow = saleflow3.Clone() as t_rm_saleflow;
                                    flow.flow_id = 0;
                                    flow.sale_qnty = saleflow3.sale_qnty - quantity;
                                    saleflow3.sale_qnty = quantity;
                                    saleflow3.pro_id = plan.Group_NO;
                                    saleflow3.Is_Select = true;
                                    saleflow3.sale_money = Math.Round(saleflow3.sale_price * saleflow3.sale_qnty, 2, MidpointRounding.AwayFromZero);
                                    if (plan.Result_Price < saleflow3.sale_price)
                                    {
                                        PromotionHelper.SetResultToSaleflow(saleflow3, plan.Result_Price, plan.plan_no, 2);
                                        saleflow3.spec_flag = "pg";
                                        saleflow3.dec_rate = plan.dec_rate;
                                    }
                                    quantity = 0;

                                }
                                else
                                {
                                    saleflow3.pro_id = plan.Group_NO;
                                    saleflow3.Is_Select = true;
                                    if (plan.Result_Price < saleflow3.sale_price)
                                    {
                                        PromotionHelper.SetResultToSaleflow(saleflow3, plan.Result_Price, plan.plan_no, 2);
                                        saleflow3.spec_flag = "pg";
                                        saleflow3.dec_rate = plan.dec_rate;
                                    }
                                    quantity -= saleflow3.sale_qnty;

                                }
                            }
                        }
                        // Appended to the caller's own list, which therefore grows by at most one
                        // line per plan per group.
                        if (flow != null)
                        {
                            PromotionHelper.ResetSaleflow(flow,false);
                            listSaleflow.Add(flow);
                        }
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Usage-limit gate. Returns true only when a card is given, the server path is not
        /// switched off, the server is reachable, and its use count for this card, range, plan and
        /// item is below time. Range "0" is used with vip_limit and "1" with limit.
        /// </summary>
        bool CheckVipusetime(string cardId, string range, string planno, string item, decimal time)
        {

            if (cardId == string.Empty)
            {
                LogWriter.WriteLog("会员为空:" + range + "/" + planno + "/" + item + "/" + time.ToString(), false);
                return false;
            }

            // When the lowercased ProductId occurs within the fixed literal, the branch's
            // pos_enable_scs system parameter decides (default "0"); otherwise SParam.enabled_wcf
            // decides. A value of "1" refuses in either case.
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
            // A disconnected server refuses, so limited plans are not applied while offline.
            if (spCont.SParam.SGConn.IsConnectServer)
            {
                var obj = spCont.SParam.SGConn.ServerDal.CheckVipusetime(cardId, range, planno, item);
                // The limit is reached at equality: with time 3 and a returned count of 3 the
                // check fails.
                if (SISString.TryInt(obj) >= time)
                {
                    LogWriter.WriteLog("销售超次:" + range + "/" + planno + "/" + item + "/" + time.ToString() + "/" + obj.ToString(), false);
                    return false;
                }
            }
            else
            {
                LogWriter.WriteLog("断网:" + range + "/" + planno + "/" + item + "/" + time.ToString(), false);
                return false;
            }
            return true;
        }
    }
}
